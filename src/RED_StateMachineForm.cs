/*
 * Edits a robot state machine in a Windows Forms window and fills the shared AI_Manager.AI model
 * that the rest of the tool reads. A constructor picks a platform-specific control layout and
 * either reads the RE_Interface description from an XML file or takes one from the caller. The
 * Load handler stops unless the constructor's key matches, fills the combo boxes, replaces the
 * global variable list with fixed entries, names the fixed functions, then opens the project's
 * .smp file if it exists and selects a world. LoadConditionPanel pairs min/max controls with
 * sensor pins in sensorCC and hooks handlers that check the typed ranges, colour the values and
 * clear bProjectSaved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Collections.Generic;

using CS.Base.RobotDesign;
using CS.Base.Doc;

using CSR;

namespace RED_StateMachine
{
    public partial class RED_StateMachineForm : Form
    {
        /// <summary>
        /// Path of the interface description. It comes from the platform or from a constructor
        /// argument, and LoadRE_Interface resolves it against CSFolder.main. The overload that
        /// receives an RE_Interface leaves it empty and reads no file.
        /// </summary>
        string RDI_File = "";
        /// <summary>
        /// Load compares the constructor's AI argument with this constant using string.Equals,
        /// which is exact and case-sensitive, and closes the form on any difference.
        /// </summary>
        const string MyKey = "dksCLRfklsCLRjflkaslCLRsjlkQWDEMBCSCLRMDBSKBVKn<CLRsndnsdnkkBRASAREL";

        private ContextMenuStrip Tree_Menu;
        private ToolStripMenuItem addLeafAtCurrentLevelToolStripMenuItem;
        private ToolStripMenuItem addLeafAtSubLevelToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private ToolStripMenuItem changeNameToolStripMenuItem;
        private ImageList image_TreeLevel;
        private ToolTip toolTip1;
        private ContextMenuStrip Variables_Menu;
        private Button bt_Load_Strategy;
        private Button bt_NewProject;
        private Button bt_SaveRealAI;
        private Button bt_Save_Strategy;
        private ComboBox cb_ExitState;
        private Button bt_DefineState;
        private TextBox tb_Adv_State;
        private ComboBox cb_AddOr;
        private TreeView tree_Strategy;
        private TextBox tb_Adv_Action;
        private ComboBox cb_Duration;
        private Button bt_Add_GlobalVariables;
        private ImageList imageList_Game;
        private Button bt_AdvCon_Edit;
        private Button bt_AdvAct_Edit;
        private Button bt_CSharp;
        private ComboBox cb_KeyAction;
        private Button bt_Uploader;
        private NumericUpDown NUD_MAX_USF;
        private ToolStripMenuItem TreeStripMenuItem_Cut;
        private ToolStripMenuItem TreeStripMenuItem_Copy;
        private ToolStripMenuItem TreeStripMenuItem_Paste;
        private NumericUpDown NUD_MIN_USF;
        private NumericUpDown NUD_MAX_USR;
        private NumericUpDown NUD_MIN_USR;
        private NumericUpDown NUD_MAX_USL;
        private NumericUpDown NUD_MIN_USL;
        private NumericUpDown NUD_MAX_CSL_R;
        private NumericUpDown NUD_MIN_CSL_R;
        private NumericUpDown NUD_MAX_CSL_G;
        private NumericUpDown NUD_MIN_CSL_G;
        private NumericUpDown NUD_MAX_CSL_B;
        private NumericUpDown NUD_MIN_CSL_B;
        private NumericUpDown NUD_MAX_CSR_R;
        private NumericUpDown NUD_MIN_CSR_R;
        private NumericUpDown NUD_MAX_CSR_G;
        private NumericUpDown NUD_MIN_CSR_G;
        private NumericUpDown NUD_MAX_CSR_B;
        private NumericUpDown NUD_MIN_CSR_B;
        private NumericUpDown NUD_MAX_PX;
        private NumericUpDown NUD_MIN_PX;
        private NumericUpDown NUD_MAX_PY;
        private NumericUpDown NUD_MIN_PY;
        private NumericUpDown NUD_MAX_COMPASS;
        private NumericUpDown NUD_MIN_COMPASS;
        private NumericUpDown NUD_MIN_SEN_STATE;
        private ComboBox cB_LED1;
        private Label lb_World1;
        private Label lb_World2;
        private RadioButton rB_ST_Super;
        private RadioButton rB_ST_NonInterupt;
        private RadioButton rB_ST_Default;
        private Button bt_Help;
        private Label lb_ST_Default;
        private Label lb_ST_Super;
        private Label lb_ST_NonInterupt;
        private NumericUpDown NUD_MAX_SEN_STATE;
        /// <summary>
        /// The time range uses TextBoxes rather than NumericUpDowns, so TB_TextChanged_Time checks
        /// it (0 to 1000) instead of TB_TextChanged.
        /// </summary>
        private TextBox tb_Time_Max;
        private TextBox tb_Time_Min;
        private NumericUpDown nUD_WheelLeft;
        private NumericUpDown nUD_WheelRight;
        private NumericUpDown nUD_ACT_STATE;
        private Button bt_PlayAI;
        private Button bt_PlayAIRed;
        /// <summary>
        /// This pair is not in LoadConditionPanel's min/max lists, so no sensor pin is bound to it.
        /// It is wired to the same handlers separately.
        /// </summary>
        private NumericUpDown NUD_MIN_LoadedObject;
        private NumericUpDown NUD_MAX_LoadedObject;

        /// <summary>
        /// Uses the platform's RDI file. The layout must be built before LoadRE_Interface or Load
        /// touch any control.
        /// </summary>
        public RED_StateMachineForm(string AI)
        {
            YourKey = AI;

            InitializeComponent_Inner();
            RDI_File = RscSYS.curPltfm.RDIFile;
            AI_Manager.AI.Init();
            LoadRE_Interface();           
        }
        /// <summary>
        /// The caller supplies an already-loaded interface, so no file is read and RDI_File stays
        /// empty.
        /// </summary>
        public RED_StateMachineForm(string AI, RE_Interface re_inf, string nickname)
        {
            YourKey = AI;

            InitializeComponent_Inner();
            AI_Manager.AI.Init();
            _re_inf = re_inf;
        }
        /// <summary>
        /// RDI_File is assigned before LoadRE_Interface runs, because that method reads the file it
        /// names.
        /// </summary>
        public RED_StateMachineForm(string AI, string rdi_File)
        {
            YourKey = AI;
            RDI_File = rdi_File;
            InitializeComponent_Inner();
            AI_Manager.AI.Init();
            LoadRE_Interface();
        }

        /// <summary>
        /// Chooses the designer layout from the platform AppID. The four checks are separate ifs
        /// that test distinct AppID values.
        /// </summary>
        void InitializeComponent_Inner()
        {
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.OzObstacleCourse)
                    InitializeComponent_EN_FS();
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.RMU_Rescue_I)
                    InitializeComponent_EN_U12();                
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.UNV_Rescue_I)
                {
                    InitializeComponent_EN_UNV();
                }
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.DasCloud_Rescue_I)
                    InitializeComponent_EN_U19();
                // The form sees the keys first, so F1 opens the help wherever the focus is.
                KeyPreview = true;
        }

        /// <summary>
        /// The platform without coordinates takes the U12 controls, with X and Y hidden and the
        /// rest moved up onto the Primary background.
        /// </summary>
        void InitializeComponent_EN_UNV()
        {
            // The U12 controls must exist before LoadConditionPanelGUI moves or hides them.
            InitializeComponent_EN_U12();
            LoadConditionPanelGUI();
        }


        /// <summary>
        /// Each style setter only raises its flag, and nothing in the form lowers it again.
        /// </summary>
        public void SetDanceStyle()
        {
            _bDance = true;
        }
        public void SetCoSpaceStyle()
        {
            _bCoSpace = true;
        }
        /// <summary>
        /// Deserializes the XML interface description into _re_inf, then overrides part of what the
        /// file says.
        /// </summary>
        void LoadRE_Interface()
        {
            string File = RDI_File;
            File = CSF.GetFullFile(RDI_File, CSFolder.main);
            _re_inf = (RE_Interface)BRASAREL.Archive.Load_XMLObj(File, typeof(RE_Interface));

            // Every Time component gets the range 0 to 100000, whatever Min and Max the file held.
            foreach (var c in _re_inf.Components)
            {
                if (c.Component == COMPONENT_ENUM.Time)
                {
                    c.Min = 0;
                    c.Max = 100000;
                }
            }


        }

        /// <summary>
        /// Returns text to append to the team name, including a leading space. For example, with
        /// _WorldID 2 it returns " World2", giving "Blue World2 Statements" at the tree root. It
        /// returns an empty string when the platform has no world flag set.
        /// </summary>
        string GetWorldString()
        {
            if (RscSYS.curPltfm.bHasWorld1)
                return " World"+ _WorldID;
            return "";
        }

        /// <summary>
        /// Every constructor sets this, and Load compares it with MyKey before doing anything else.
        /// </summary>
        private string YourKey = "";
        private bool bLoadProject = true;
        /// <summary>
        /// Starts at 1 and is read by GetWorldString.
        /// </summary>
        private int _WorldID = 1;
        private ACTION_TYPE _ActionType = ACTION_TYPE.Nothing;        

        private bool _bDance = false;
        private bool _bCoSpace = false;
        private RE_Interface _re_inf = null;
        /// <summary>
        /// Set to true in Load only after LoadDefaultInterface has run.
        /// </summary>
        private bool bHasInialized = false;
        /// <summary>
        /// Makes Load run its setup only once per form instance.
        /// </summary>
        private bool bInited = false;

        /// <summary>
        /// Setup order matters here. The key check comes first, then the lists, then the state
        /// machine and the globals, then the default interface, then the project file, and world
        /// selection comes last.
        /// </summary>
        private void RED_StateMachineForm_Load(object sender, EventArgs e)
        {
            // On a repeat Load, the only effect is clearing AIDLL.
            if (bInited)
            {
                AIDLL = null;
                return;
            }

            // Set before the key check, so a rejected form also counts as initialised.
            bInited = true;
            if (!YourKey.Equals(MyKey))
            {
                this.Close();
                return;
            }
            RscSYS.InitTool();

            cb_KeyAction.Items.Clear();

            // Adds one item per TribotKeyAction from Nothing up to KeyMax, excluding KeyMax
            // itself. On OzObstacleCourse three actions are skipped, so after the first skipped
            // one a combo index no longer equals the enum value.
            for (int i = (int)TribotKeyAction.Nothing; i < (int)TribotKeyAction.KeyMax; i++)
            {
                if(RscSYS.curPltfm.AppID== RscSYS.RSCAppID.OzObstacleCourse && (i==(int)TribotKeyAction.click_catch|| i == (int)TribotKeyAction.click_vec || i == (int)TribotKeyAction.Birdview))
                    continue;
                cb_KeyAction.Items.Add(new KeyActionItem((TribotKeyAction)i));
            }

            // Selects the first listed action.
            cb_KeyAction.SelectedIndex = 0;

            // The durations run 1 to 59 in steps of 1, then 60 to 120 in steps of 5, which is 59 +
            // 13 = 72 items. For example, index 59 is 60 and index 60 is 65.
            for (int i = 1; i < 60; i++)
            {
                cb_Duration.Items.Add(new DurationItem(i));
            }
            for (int i = 60; i <= 120; i += 5)
            {
                cb_Duration.Items.Add(new DurationItem(i));
            }
            // The LED choices are the boxed integers 0, 1 and 2.
            cB_LED1.Items.Add(0);
            cB_LED1.Items.Add(1);
            cB_LED1.Items.Add(2);
            cb_Duration.SelectedIndex = 0;
            cb_AddOr.SelectedIndex = 1;

            // Runs before the global variables are rebuilt below.
            Load_StateMachine(true);

            // Any globals already in AI_Manager.AI are discarded and replaced by ten fixed scalar
            // variables. Each has ArraryLength 0 and an initial value held as text, for example
            // CurAction starts at "-1" and bGameEnd at "false".
            AI_Manager.AI.GVariables.Clear();
            // One local is reused, but each entry gets a new VariableDesp before its fields are
            // set, so the list items are distinct objects.
            VariableDesp vd = null;

            vd = new VariableDesp();
            vd.Name = "Duration";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "SuperDuration";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);
            vd = new VariableDesp();

            vd.Name = "bGameEnd";
            vd.VarType = VariableType.Bool;
            vd.ArraryLength = 0;
            vd.InitialValue = "false";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "CurAction";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "-1";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "CurGame";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "SuperObj_Num";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "SuperObj_X";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "SuperObj_Y";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "Teleport";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);

            vd = new VariableDesp();
            vd.Name = "LoadedObjects";
            vd.VarType = VariableType.Int;
            vd.ArraryLength = 0;
            vd.InitialValue = "0";
            AI_Manager.AI.GVariables.Add(vd);            

            // Names the fixed function slots of the AI model: Main, OnTimer and Game0 to Game8.
            AI_Manager.AI.MainFunc.Name = "Main";
            AI_Manager.AI.MainFunc.FuncType = FunctionType.General;


            AI_Manager.AI.OnTimerFunc.Name = "OnTimer";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game0.Name = "Game0";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game1.Name = "Game1";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game2.Name = "Game2";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game3.Name = "Game3";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game4.Name = "Game4";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game5.Name = "Game5";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            AI_Manager.AI.Game6.Name = "Game6";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;


            AI_Manager.AI.Game7.Name = "Game7";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;


            AI_Manager.AI.Game8.Name = "Game8";
            AI_Manager.AI.OnTimerFunc.FuncType = FunctionType.General;

            // Both advanced text boxes share this one strip, so anything added to it appears for
            // both.
            ContextMenuStrip Strip = new ContextMenuStrip();
            tb_Adv_Action.ContextMenuStrip = Strip;
            tb_Adv_State.ContextMenuStrip = Strip;
            LoadDefaultInterface();
            bHasInialized = true;

            // For example, team "Blue" on a platform with worlds in world 1 gives "Blue World1
            // Statements".
            tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + GetWorldString() + " Statements";

            // This sets AIVersion to the "RSC_AI2020:" prefix followed by the platform AppID. It is
            // set before the project is loaded, which checks the file's version against it.
            this.AIVersion = "RSC_AI2020:" + RscSYS.curPltfm.AppID;

            // The parts are joined with no separator, so ProjectFolder must end with one. For
            // example, "Projects\" + "Team1" gives "Projects\Team1.smp".
            string proFile = AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".smp";
            if (File.Exists(proFile))
                Inner_Load_Strategy(proFile, false, "");
            else
                UpdateTreeImageIndex();

            // Whether or not a project was read, the editor starts in the unchanged state.
            bProjectSaved = true;

            // OzObstacleCourse starts in world 2 and every other platform in world 1. The click
            // handlers are called directly with null sender and args.
            if(RscSYS.curPltfm.AppID == RscSYS.RSCAppID.OzObstacleCourse)
                lb_World2_Click(null, null);
            else
                lb_World1_Click(null, null);
        }

        /// <summary>
        /// The OzObstacleCourse check wins over the coordinate flag, so that platform always gets
        /// the FirstStep background.
        /// </summary>
        System.Drawing.Bitmap GetBackGroundBMP()
        {            
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.OzObstacleCourse)
                    return RED_StateMachine.Properties.Resources.AI_UI_BG_FirstStep;
                if (RscSYS.curPltfm.bHasCordinate)
                    return RED_StateMachine.Properties.Resources.AI_UI_BG_Primary;
                else
                    return RED_StateMachine.Properties.Resources.AI_UI_BG;            
        }

        /// <summary>
        /// The C# and Help buttons take over the positions of the Uploader and Global Variables
        /// buttons, which are then hidden. The two play buttons move down 21 pixels.
        /// </summary>
        void ReArrange_GUI_FS()
        {        
            bt_CSharp.Location = bt_Uploader.Location;
            bt_Help.Location = bt_Add_GlobalVariables.Location;
            bt_PlayAI.Location += new Size(0, 21);
            bt_PlayAIRed.Location += new Size(0, 21);
            bt_Add_GlobalVariables.Visible = false;
            bt_Uploader.Visible = false;
            this.BackgroundImage = GetBackGroundBMP();
            lb_World1.Visible = false;
            lb_World2.Visible = false;
            // The tree moves up by H and grows by H, so its bottom edge stays put. For example, Y
            // 100 and height 200 become Y 57 and height 243, and the bottom stays at 300.
            int H = 43;

            tree_Strategy.Location = new Point(tree_Strategy.Location.X, tree_Strategy.Location.Y - H);
            tree_Strategy.Size = new Size(tree_Strategy.Size.Width, tree_Strategy.Height + H);
            lb_ST_Default.Visible = false;
            lb_ST_NonInterupt.Visible = false;
            lb_ST_Super.Visible = false;
            rB_ST_Default.Visible = false;
            rB_ST_Super.Visible = false;
            rB_ST_NonInterupt.Visible = false;
            bt_DefineState.Visible = false;
            cb_ExitState.Visible = false;

            // Selects world 2 after the world labels are hidden.
            this.lb_World2_Click(null, null);
        }

        /// <summary>
        /// Maps a numeric component id to its icon. The checks run in order and any id that matches
        /// none gets the TeamName image. For example, 35 gives ColorSensor, 7 gives Wheel and 50
        /// gives TeamName.
        /// </summary>
        public static Image GetComponentImage(int id)
        {           
                if (id >= 33 && id <= 42)
                    return RED_StateMachine.Properties.Resources.ColorSensor;
                if (id == 51)
                    return RED_StateMachine.Properties.Resources.Compass;
                if (id == 18 || id == 19 || id == 20 || id == 21)
                    return RED_StateMachine.Properties.Resources.LED;
                if (id == 52)
                    return RED_StateMachine.Properties.Resources.Time;
                if (id >= 25 && id <= 28)
                    return RED_StateMachine.Properties.Resources.UltraSonic;
                if (id >= 6 && id <= 9)
                    return RED_StateMachine.Properties.Resources.Wheel;
                if (id == 47 || id == 48)                
                    return RED_StateMachine.Properties.Resources.Coodrinate;
                if (id == 22 || id == 49)
                    return RED_StateMachine.Properties.Resources.TeamState;
                else
                    return RED_StateMachine.Properties.Resources.TeamName;            
        }


        /// <summary>
        /// Only acts on platforms without coordinates. Min controls go to x 364 and max controls to
        /// x 424. Rows within a group sit 28 pixels apart, and the compass and time rows move up
        /// into the space left by the hidden X/Y pairs.
        /// </summary>
        void LoadConditionPanelGUI()
        {
            if (RscSYS.curPltfm.bHasCordinate==false)
            {
                NUD_MIN_USF.Location = new Point(364, 128);
                NUD_MAX_USF.Location = new Point(424, 128);

                NUD_MIN_USL.Location = new Point(364, 156);
                NUD_MAX_USL.Location = new Point(424, 156);

                NUD_MIN_USR.Location = new Point(364, 184);
                NUD_MAX_USR.Location = new Point(424, 184);

                NUD_MIN_CSL_R.Location = new Point(364, 256);
                NUD_MAX_CSL_R.Location = new Point(424, 256);

                NUD_MIN_CSL_G.Location = new Point(364, 284);
                NUD_MAX_CSL_G.Location = new Point(424, 284);

                NUD_MIN_CSL_B.Location = new Point(364, 312);
                NUD_MAX_CSL_B.Location = new Point(424, 312);

                NUD_MIN_CSR_R.Location = new Point(364, 354);
                NUD_MAX_CSR_R.Location = new Point(424, 354);

                NUD_MIN_CSR_G.Location = new Point(364, 382);
                NUD_MAX_CSR_G.Location = new Point(424, 382);

                NUD_MIN_CSR_B.Location = new Point(364, 410);
                NUD_MAX_CSR_B.Location = new Point(424, 410);

                NUD_MIN_PX.Visible = false;
                NUD_MAX_PX.Visible = false;

                NUD_MIN_PY.Visible = false;
                NUD_MAX_PY.Visible = false;

                NUD_MIN_COMPASS.Location = new Point(364, 455);
                NUD_MAX_COMPASS.Location = new Point(424, 455);

                tb_Time_Min.Location = new Point(364, 493);
                tb_Time_Max.Location = new Point(424, 493);



                // Here the OzObstacleCourse background replaces the Primary one.
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.OzObstacleCourse)
                {
                    this.BackgroundImage = RED_StateMachine.Properties.Resources.AI_UI_BG_FirstStep;
                }
                else
                    this.BackgroundImage = RED_StateMachine.Properties.Resources.AI_UI_BG_Primary;
            }
        }

        /// <summary>
        /// Both sensor lists are cleared first, so a mismatch further down leaves them empty.
        /// </summary>
        void LoadConditionPanel()
        {
            AI_Manager.Sensors.Clear();
            sensorCC.Clear();
            int index = -1;
            // The two lists are parallel and hold 14 entries each, in this order: sensor state,
            // three ultrasonic, six colour, X, Y, compass and time. Position k in both lists
            // belongs to the k-th accepted pin.
            List<Control> MaxVars = new List<Control>();
            List<Control> MinVars = new List<Control>();

            MinVars.Add(this.NUD_MIN_SEN_STATE);
            MaxVars.Add(this.NUD_MAX_SEN_STATE);

            MinVars.Add(this.NUD_MIN_USF);
            MaxVars.Add(this.NUD_MAX_USF);

            MinVars.Add(this.NUD_MIN_USL);
            MaxVars.Add(this.NUD_MAX_USL);

            MinVars.Add(this.NUD_MIN_USR);
            MaxVars.Add(this.NUD_MAX_USR);

            MinVars.Add(this.NUD_MIN_CSL_R);
            MaxVars.Add(this.NUD_MAX_CSL_R);

            MinVars.Add(this.NUD_MIN_CSL_G);
            MaxVars.Add(this.NUD_MAX_CSL_G);

            MinVars.Add(this.NUD_MIN_CSL_B);
            MaxVars.Add(this.NUD_MAX_CSL_B);

            MinVars.Add(this.NUD_MIN_CSR_R);
            MaxVars.Add(this.NUD_MAX_CSR_R);

            MinVars.Add(this.NUD_MIN_CSR_G);
            MaxVars.Add(this.NUD_MAX_CSR_G);

            MinVars.Add(this.NUD_MIN_CSR_B);
            MaxVars.Add(this.NUD_MAX_CSR_B);

            MinVars.Add(this.NUD_MIN_PX);
            MaxVars.Add(this.NUD_MAX_PX);

            MinVars.Add(this.NUD_MIN_PY);
            MaxVars.Add(this.NUD_MAX_PY);

            MinVars.Add(this.NUD_MIN_COMPASS);
            MaxVars.Add(this.NUD_MAX_COMPASS);

            MinVars.Add(tb_Time_Min);
            MaxVars.Add(tb_Time_Max);

            

            SensorControlComponent com = new SensorControlComponent();
            // The 14 control pairs must equal the total pin count. On a mismatch nothing is bound,
            // and the message only appears when there are input pins.
            if (MinVars.Count != AI_Manager.AI.MB_Interface.InputPins.Count + AI_Manager.AI.MB_Interface.InOutPins.Count)
            {
                if (AI_Manager.AI.MB_Interface.InputPins.Count > 0)
                    MessageBox.Show("Input Pin Error : MinMax GUI Controls");
                return;
            }

            // InOutPins are bound before InputPins. A pin with no name, or with direction IN, is
            // skipped and uses up no control pair. Because index starts at -1, the first accepted
            // pin gets pair 0.
            foreach (ParameterDesp p in AI_Manager.AI.MB_Interface.InOutPins)
            {
                if (p.Name == null || p.Name.Length < 1)
                    continue;
                if (p.bInOut == CSR.InOut.IN) continue;
                index++;
                com.Min_Ctl = MinVars[index];
                com.Max_Ctl = MaxVars[index];
                if (com.Min_Ctl.GetType() == NUD_MIN_USF.GetType())
                {
                    // The Tag stores a range bound. TB_TextChanged compares it with the control's
                    // Maximum to decide which end counts as the default.
                    com.Min_Ctl.Tag = ((NumericUpDown)com.Min_Ctl).Minimum;
                    com.Max_Ctl.Tag = ((NumericUpDown)com.Min_Ctl).Maximum;
                }
                com.Disp_Ctl = null;
                com.index = index;
                com.Name = p.Name;
                sensorCC.Add(com);
                AI_Manager.Sensors.Add(p);
            }

            foreach (ParameterDesp p in AI_Manager.AI.MB_Interface.InputPins)
            {
                if (p.Name == null || p.Name.Length < 1)
                    continue;
                if (p.bInOut == CSR.InOut.IN) continue;
                index++;
                SensorControlComponent com1 = new SensorControlComponent();
                com1.Min_Ctl = MinVars[index];
                com1.Max_Ctl = MaxVars[index];
                com1.Disp_Ctl = null;
                com1.index = index;
                com1.Name = p.Name;
                sensorCC.Add(com1);
                // Same Tag setup as for in/out pins, but each input pin gets its own
                // SensorControlComponent.
                if (com1.Min_Ctl.GetType() == NUD_MIN_USF.GetType())
                {
                    com1.Min_Ctl.Tag = ((NumericUpDown)com1.Min_Ctl).Minimum;
                    com1.Max_Ctl.Tag = ((NumericUpDown)com1.Min_Ctl).Maximum;
                }
                AI_Manager.Sensors.Add(p);
            }
            
            // Only NumericUpDown pairs get the integer check and the digit filter. The time
            // TextBoxes are wired separately below.
            foreach (SensorControlComponent c in sensorCC)
            {
                if (c.Min_Ctl.GetType() == NUD_MAX_CSL_B.GetType())
                {
                    ((NumericUpDown)c.Min_Ctl).TextChanged += new EventHandler(this.TB_TextChanged);
                    ((NumericUpDown)c.Max_Ctl).TextChanged += new EventHandler(this.TB_TextChanged);

                    ((NumericUpDown)c.Min_Ctl).KeyPress += new KeyPressEventHandler(this.NUD_KeyPress);
                    ((NumericUpDown)c.Max_Ctl).KeyPress += new KeyPressEventHandler(this.NUD_KeyPress);
                }
            }

            // The loaded-object pair has its Tags set from its own Minimum and Maximum. That lets
            // the default-colour rule in TB_TextChanged apply to it too.
            NUD_MIN_LoadedObject.TextChanged += new EventHandler(this.TB_TextChanged);
            NUD_MAX_LoadedObject.TextChanged += new EventHandler(this.TB_TextChanged);
            NUD_MIN_LoadedObject.KeyPress += new KeyPressEventHandler(this.NUD_KeyPress);
            NUD_MAX_LoadedObject.KeyPress += new KeyPressEventHandler(this.NUD_KeyPress);
            NUD_MIN_LoadedObject.Tag = NUD_MIN_LoadedObject.Minimum;
            NUD_MAX_LoadedObject.Tag = NUD_MAX_LoadedObject.Maximum;

            tb_Time_Min.TextChanged += new EventHandler(this.TB_TextChanged_Time);
            tb_Time_Max.TextChanged += new EventHandler(this.TB_TextChanged_Time);


        }

        /// <summary>
        /// Finds the sensorCC entry that owns the sender among the TextBox entries. It then checks
        /// the text against 0 to 1000 and colours it.
        /// </summary>
        void TB_TextChanged_Time(object sender, EventArgs e)
        {
            TextBox TB = null;
            try
            {
                bool bMin = true;
                SensorControlComponent c = new SensorControlComponent();
                foreach (SensorControlComponent cc in sensorCC)
                {
                    if (cc.Min_Ctl == null || cc.Max_Ctl == null)
                        continue;
                    if (cc.Min_Ctl.GetType().ToString().Contains("TextBox") == false)
                        continue;
                    // The max side is tested before the min side of each entry. A max box defaults
                    // to 1000 and a min box to 0.
                    if (cc.Max_Ctl == sender)
                    {
                        c = cc;
                        TB = (TextBox)cc.Max_Ctl;
                        bMin = false;
                        break;
                    }
                    if (cc.Min_Ctl == sender)
                    {
                        c = cc;
                        TB = (TextBox)cc.Min_Ctl;
                        break;
                    }
                }
                if (TB == null)
                    return;


                string err = "The value is from 0 to 1000.";

                // Empty text is left as it is, keeping its current colour.
                if (TB.Text == null || TB.Text.Length == 0)
                {
                    return;
                }

                float def = 0;
                if (bMin == false)
                    def = 1000;

                // A value out of range shows the message and resets the text to the default.
                // Setting Text runs this handler again, and that pass sees the default and paints
                // it white. For example, typing 1500 in the max box gives "1000" in white, and 250
                // shows in Lime.
                float res = Convert.ToSingle(TB.Text);
                if (res < 0 || res > 1000)
                {
                    MessageBox.Show(err);
                    TB.Text = def.ToString();
                    res = def;
                    return;
                }
                if (res == def)
                {
                    TB.ForeColor = Color.White;
                    return;
                }

                TB.ForeColor = Color.Lime;
            }
            catch (Exception)
            {
                // Text that is not a number, such as "abc", makes Convert.ToSingle throw, and the
                // box turns red.
                TB.ForeColor = Color.Red;
            }            
        }



        #region GUI_Events
        /// <summary>
        /// Marks the project unsaved first, even when the sender turns out not to be a
        /// NumericUpDown.
        /// </summary>
        void TB_TextChanged(object sender, EventArgs e)
        {
            bProjectSaved = false;
            try
            {
                if (sender == null) return;
                if (sender.GetType() != NUD_MAX_USF.GetType()) return;
                NumericUpDown nud = (NumericUpDown)sender;
                bool bMax = true;
                // bMax stays true when the Tag does not equal the control's Maximum. That is the
                // case for controls whose Tag holds their Minimum. Those controls show
                // CurTextColor at Minimum, while the others show it at Maximum.
                if (nud.Maximum.Equals(nud.Tag))
                    bMax = false;
                string err = "The value is from " + nud.Minimum + " to " + (int)nud.Maximum + ".";

                if (nud.Text == null || nud.Text.Length == 0)
                {
                    return;
                }

                // A value out of range returns without changes. Text that is not an integer
                // throws, and the catch shows the exception message.
                int res = Convert.ToInt32(nud.Text);
                if (res < nud.Minimum || res > nud.Maximum)
                {
                    return;
                }

                nud.Value = res;


                if (bMax)
                {
                    // For example, with a range of 0 to 255 on a control tagged with its Minimum,
                    // 0 shows in CurTextColor and 40 shows in Lime.
                    if (nud.Value == nud.Minimum)
                        nud.ForeColor = CurTextColor;
                    else
                        nud.ForeColor = Color.Lime;
                    return;
                }
                if (nud.Value == nud.Maximum)
                    nud.ForeColor = CurTextColor;
                else
                    nud.ForeColor = Color.Lime;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }            
        }


        /// <summary>
        /// Only digits and Backspace get through, so a minus sign or decimal point cannot be typed.
        /// </summary>
        void NUD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }


        #endregion

        CopyItemClass CacheItem = new CopyItemClass();

        private int CState = 0;

        /// <summary>
        /// Filled by LoadConditionPanel in the same order as AI_Manager.Sensors.
        /// </summary>
        private List<SensorControlComponent> sensorCC = new List<SensorControlComponent>();
        private List<ActuatorControlComponet> actuatorCC = new List<ActuatorControlComponet>();
        private TreeNode Pre_Meneuver = null;

        /// <summary>
        /// The colour for a value sitting at its default bound. Any changed value is shown in Lime.
        /// </summary>
        private Color CurTextColor = Color.White;

        bool bNewProject = true;

        private string OverWrittenFile = "My123sdfjsflksdfsdfsflkj";

        /// <summary>
        /// Nothing is unsaved before Load has set the editor up, so a form that closes during Load
        /// asks nothing.
        /// </summary>
        private bool bProjectSaved = true;

        string AIVersion = "";

        private TeamNameForm team_name_frm = new TeamNameForm();

        /// <summary>
        /// Public so the caller can read it. Load clears it when it runs a second time.
        /// </summary>
        public string AIDLL = null;
        public bool bTestingBlue = true;

        /// <summary>
        /// Container used by the designer code.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
