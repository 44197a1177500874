using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RED_StateMachine
{
	partial class StateManagerFrm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button bt_ADD;
		private System.Windows.Forms.Button bt_Delete;
		private System.Windows.Forms.ListBox lB_States;
		private System.Windows.Forms.Button bt_EXIT;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox tb_Adv_State;
		private System.Windows.Forms.ComboBox cb_AddOr;
		private System.Windows.Forms.Button bt_AdvCon_Edit;
        private System.Collections.Generic.List<SensorControlComponent> sensorCC = new System.Collections.Generic.List<SensorControlComponent>();
        private struct SensorControlComponent
        {
            public System.Windows.Forms.Control Min_Ctl;
            public System.Windows.Forms.Control Max_Ctl;
            public System.Windows.Forms.Control Disp_Ctl;
            public int index;
            public string Name;
        }

		private System.Windows.Forms.NumericUpDown NUD_MIN_COMPASS;
		private System.Windows.Forms.NumericUpDown NUD_MIN_PY;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_B;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_B;
		private System.Windows.Forms.NumericUpDown NUD_MAX_COMPASS;
		private System.Windows.Forms.NumericUpDown NUD_MIN_USL;
		private System.Windows.Forms.NumericUpDown NUD_MAX_PY;
		private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_B;
		private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_B;
		private System.Windows.Forms.NumericUpDown NUD_MAX_USL;
        private System.Windows.Forms.NumericUpDown NUD_MIN_PX;
		private System.Windows.Forms.NumericUpDown NUD_MAX_PX;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_G;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_G;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_G;
        private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_G;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSR_R;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USR;
        private System.Windows.Forms.NumericUpDown NUD_MIN_CSL_R;
		private System.Windows.Forms.NumericUpDown NUD_MAX_CSR_R;
		private System.Windows.Forms.NumericUpDown NUD_MAX_USR;
		private System.Windows.Forms.NumericUpDown NUD_MAX_CSL_R;
        private System.Windows.Forms.NumericUpDown NUD_MIN_USF;
        private System.Windows.Forms.NumericUpDown NUD_MAX_USF;
		private System.Windows.Forms.NumericUpDown NUD_MIN_TEAMSTATE;
		private System.Windows.Forms.NumericUpDown NUD_MAX_TEAMSTATE;
		private System.Windows.Forms.NumericUpDown NUD_MIN_SEN_STATE;
		private System.Windows.Forms.NumericUpDown NUD_MAX_SEN_STATE;
        private System.Windows.Forms.TextBox tb_Time_Max;
        private System.Windows.Forms.TextBox tb_Time_Min;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent_EN_U12()
		{
			BeginInitializeComponent();
			InitNumeric(this.NUD_MIN_COMPASS, "NUD_MIN_COMPASS", new Point(364, 466), 360, 360, 92, true);
			InitNumeric(this.NUD_MIN_PY, "NUD_MIN_PY", new Point(364, 429), 2, 0, 93, true);
			InitNumeric(this.NUD_MIN_CSR_B, "NUD_MIN_CSR_B", new Point(364, 354), 255, 255, 88, true);
			InitNumeric(this.NUD_MIN_CSL_B, "NUD_MIN_CSL_B", new Point(364, 272), 255, 255, 90, true);
			InitNumeric(this.NUD_MAX_COMPASS, "NUD_MAX_COMPASS", new Point(424, 466), 360, 360, 94, true);
			InitNumeric(this.NUD_MIN_USL, "NUD_MIN_USL", new Point(364, 140), 255, 255, 98, true);
			InitNumeric(this.NUD_MAX_PY, "NUD_MAX_PY", new Point(424, 429), 2, 2, 99, true);
			InitNumeric(this.NUD_MAX_CSR_B, "NUD_MAX_CSR_B", new Point(424, 354), 255, 255, 100, true);
			InitNumeric(this.NUD_MAX_CSL_B, "NUD_MAX_CSL_B", new Point(424, 272), 255, 255, 95, true);
			InitNumeric(this.NUD_MAX_USL, "NUD_MAX_USL", new Point(424, 140), 255, 255, 96, true);
			InitNumeric(this.NUD_MIN_PX, "NUD_MIN_PX", new Point(364, 403), 2, 0, 97, true);
			InitNumeric(this.NUD_MAX_PX, "NUD_MAX_PX", new Point(424, 403), 2, 2, 78, true);
			InitNumeric(this.NUD_MIN_CSR_G, "NUD_MIN_CSR_G", new Point(364, 329), 255, 255, 79, true);
			InitNumeric(this.NUD_MAX_CSR_G, "NUD_MAX_CSR_G", new Point(424, 329), 255, 255, 80, true);
			InitNumeric(this.NUD_MIN_CSL_G, "NUD_MIN_CSL_G", new Point(364, 246), 255, 255, 75, true);
			InitNumeric(this.NUD_MAX_CSL_G, "NUD_MAX_CSL_G", new Point(424, 246), 255, 255, 76, true);
			InitNumeric(this.NUD_MIN_CSR_R, "NUD_MIN_CSR_R", new Point(364, 304), 255, 255, 77, true);
			InitNumeric(this.NUD_MIN_USR, "NUD_MIN_USR", new Point(364, 165), 255, 255, 81, true);
			InitNumeric(this.NUD_MIN_CSL_R, "NUD_MIN_CSL_R", new Point(364, 221), 255, 255, 85, true);
			InitNumeric(this.NUD_MAX_CSR_R, "NUD_MAX_CSR_R", new Point(424, 304), 255, 255, 86, true);
			InitNumeric(this.NUD_MAX_USR, "NUD_MAX_USR", new Point(424, 165), 255, 255, 87, true);
			InitNumeric(this.NUD_MAX_CSL_R, "NUD_MAX_CSL_R", new Point(424, 221), 255, 255, 82, true);
			InitNumeric(this.NUD_MIN_USF, "NUD_MIN_USF", new Point(364, 115), 255, 255, 83, true);
			InitNumeric(this.NUD_MAX_USF, "NUD_MAX_USF", new Point(424, 115), 255, 255, 84, true);
			InitNumeric(this.NUD_MIN_TEAMSTATE, "NUD_MIN_TEAMSTATE", new Point(256, 533), 1000, 999, 102, false);
			InitNumeric(this.NUD_MAX_TEAMSTATE, "NUD_MAX_TEAMSTATE", new Point(256, 515), 1000, 999, 101, false);
			InitTimeBoxes(new Point(365, 499), new Point(423, 499));
			EndInitializeComponent(RED_StateMachine.Properties.Resources.AI_UI_BG_State);
		}

		private void InitializeComponent_EN_U19()
		{
			BeginInitializeComponent();
			InitNumeric(this.NUD_MIN_COMPASS, "NUD_MIN_COMPASS", new Point(364, 465), 360, 360, 92, true);
			InitNumeric(this.NUD_MIN_PY, "NUD_MIN_PY", new Point(364, 430), 1000, 999, 93, true);
			InitNumeric(this.NUD_MIN_CSR_B, "NUD_MIN_CSR_B", new Point(364, 354), 255, 255, 88, true);
			InitNumeric(this.NUD_MIN_CSL_B, "NUD_MIN_CSL_B", new Point(364, 272), 255, 255, 90, true);
			InitNumeric(this.NUD_MAX_COMPASS, "NUD_MAX_COMPASS", new Point(424, 465), 360, 360, 94, true);
			InitNumeric(this.NUD_MIN_USL, "NUD_MIN_USL", new Point(364, 140), 255, 255, 98, true);
			InitNumeric(this.NUD_MAX_PY, "NUD_MAX_PY", new Point(424, 430), 1000, 999, 99, true);
			InitNumeric(this.NUD_MAX_CSR_B, "NUD_MAX_CSR_B", new Point(424, 354), 255, 255, 100, true);
			InitNumeric(this.NUD_MAX_CSL_B, "NUD_MAX_CSL_B", new Point(424, 272), 255, 255, 95, true);
			InitNumeric(this.NUD_MAX_USL, "NUD_MAX_USL", new Point(424, 140), 255, 255, 96, true);
			InitNumeric(this.NUD_MIN_PX, "NUD_MIN_PX", new Point(364, 404), 1000, 999, 97, true);
			InitNumeric(this.NUD_MAX_PX, "NUD_MAX_PX", new Point(424, 404), 1000, 999, 78, true);
			InitNumeric(this.NUD_MIN_CSR_G, "NUD_MIN_CSR_G", new Point(364, 329), 255, 255, 79, true);
			InitNumeric(this.NUD_MAX_CSR_G, "NUD_MAX_CSR_G", new Point(424, 329), 255, 255, 80, true);
			InitNumeric(this.NUD_MIN_CSL_G, "NUD_MIN_CSL_G", new Point(364, 246), 255, 255, 75, true);
			InitNumeric(this.NUD_MAX_CSL_G, "NUD_MAX_CSL_G", new Point(424, 246), 255, 255, 76, true);
			InitNumeric(this.NUD_MIN_CSR_R, "NUD_MIN_CSR_R", new Point(364, 304), 255, 255, 77, true);
			InitNumeric(this.NUD_MIN_USR, "NUD_MIN_USR", new Point(364, 165), 255, 255, 81, true);
			InitNumeric(this.NUD_MIN_CSL_R, "NUD_MIN_CSL_R", new Point(364, 221), 255, 255, 85, true);
			InitNumeric(this.NUD_MAX_CSR_R, "NUD_MAX_CSR_R", new Point(424, 304), 255, 255, 86, true);
			InitNumeric(this.NUD_MAX_USR, "NUD_MAX_USR", new Point(424, 165), 255, 255, 87, true);
			InitNumeric(this.NUD_MAX_CSL_R, "NUD_MAX_CSL_R", new Point(424, 221), 255, 255, 82, true);
			InitNumeric(this.NUD_MIN_USF, "NUD_MIN_USF", new Point(364, 115), 255, 255, 83, true);
			InitNumeric(this.NUD_MAX_USF, "NUD_MAX_USF", new Point(424, 115), 255, 255, 84, true);
			InitNumeric(this.NUD_MIN_TEAMSTATE, "NUD_MIN_TEAMSTATE", new Point(364, 534), 1000, 999, 102, false);
			InitNumeric(this.NUD_MAX_TEAMSTATE, "NUD_MAX_TEAMSTATE", new Point(424, 534), 1000, 999, 101, false);
			InitTimeBoxes(new Point(365, 500), new Point(423, 500));
			EndInitializeComponent(RED_StateMachine.Properties.Resources.AI_UI_BG_State);
		}

		private void InitializeComponent_EN_UNV()
		{
			BeginInitializeComponent();
			InitNumeric(this.NUD_MIN_COMPASS, "NUD_MIN_COMPASS", new Point(364, 457), 360, 360, 92, true);
			InitNumeric(this.NUD_MIN_PY, "NUD_MIN_PY", new Point(231, 382), 1000, 999, 93, false);
			InitNumeric(this.NUD_MIN_CSR_B, "NUD_MIN_CSR_B", new Point(364, 410), 255, 255, 88, true);
			InitNumeric(this.NUD_MIN_CSL_B, "NUD_MIN_CSL_B", new Point(363, 311), 255, 255, 90, true);
			InitNumeric(this.NUD_MAX_COMPASS, "NUD_MAX_COMPASS", new Point(424, 457), 360, 360, 94, true);
			InitNumeric(this.NUD_MIN_USL, "NUD_MIN_USL", new Point(363, 152), 255, 255, 98, true);
			InitNumeric(this.NUD_MAX_PY, "NUD_MAX_PY", new Point(291, 382), 1000, 999, 99, false);
			InitNumeric(this.NUD_MAX_CSR_B, "NUD_MAX_CSR_B", new Point(424, 410), 255, 255, 100, true);
			InitNumeric(this.NUD_MAX_CSL_B, "NUD_MAX_CSL_B", new Point(423, 311), 255, 255, 95, true);
			InitNumeric(this.NUD_MAX_USL, "NUD_MAX_USL", new Point(423, 152), 255, 255, 96, true);
			InitNumeric(this.NUD_MIN_PX, "NUD_MIN_PX", new Point(231, 356), 1000, 999, 97, false);
			InitNumeric(this.NUD_MAX_PX, "NUD_MAX_PX", new Point(291, 356), 1000, 999, 78, false);
			InitNumeric(this.NUD_MIN_CSR_G, "NUD_MIN_CSR_G", new Point(365, 382), 255, 255, 79, true);
			InitNumeric(this.NUD_MAX_CSR_G, "NUD_MAX_CSR_G", new Point(425, 382), 255, 255, 80, true);
			InitNumeric(this.NUD_MIN_CSL_G, "NUD_MIN_CSL_G", new Point(363, 284), 255, 255, 75, true);
			InitNumeric(this.NUD_MAX_CSL_G, "NUD_MAX_CSL_G", new Point(423, 284), 255, 255, 76, true);
			InitNumeric(this.NUD_MIN_CSR_R, "NUD_MIN_CSR_R", new Point(365, 355), 255, 255, 77, true);
			InitNumeric(this.NUD_MIN_USR, "NUD_MIN_USR", new Point(363, 179), 255, 255, 81, true);
			InitNumeric(this.NUD_MIN_CSL_R, "NUD_MIN_CSL_R", new Point(364, 257), 255, 255, 85, true);
			InitNumeric(this.NUD_MAX_CSR_R, "NUD_MAX_CSR_R", new Point(425, 355), 255, 255, 86, true);
			InitNumeric(this.NUD_MAX_USR, "NUD_MAX_USR", new Point(423, 179), 255, 255, 87, true);
			InitNumeric(this.NUD_MAX_CSL_R, "NUD_MAX_CSL_R", new Point(424, 257), 255, 255, 82, true);
			InitNumeric(this.NUD_MIN_USF, "NUD_MIN_USF", new Point(364, 125), 255, 255, 83, true);
			InitNumeric(this.NUD_MAX_USF, "NUD_MAX_USF", new Point(424, 125), 255, 255, 84, true);
			InitNumeric(this.NUD_MIN_TEAMSTATE, "NUD_MIN_TEAMSTATE", new Point(231, 329), 1000, 999, 102, false);
			InitNumeric(this.NUD_MAX_TEAMSTATE, "NUD_MAX_TEAMSTATE", new Point(291, 329), 1000, 999, 101, false);
			InitTimeBoxes(new Point(365, 494), new Point(423, 494));
			EndInitializeComponent(RED_StateMachine.Properties.Resources.AI_UI_BG_State_Primary);
		}

		/// <summary>
		/// All numeric range controls, in creation order.
		/// </summary>
		private NumericUpDown[] AllNumerics()
		{
			return new NumericUpDown[] {
				this.NUD_MIN_COMPASS, this.NUD_MIN_PY, this.NUD_MIN_CSR_B, this.NUD_MIN_CSL_B,
				this.NUD_MAX_COMPASS, this.NUD_MIN_USL, this.NUD_MAX_PY, this.NUD_MAX_CSR_B,
				this.NUD_MAX_CSL_B, this.NUD_MAX_USL, this.NUD_MIN_PX, this.NUD_MAX_PX,
				this.NUD_MIN_CSR_G, this.NUD_MAX_CSR_G, this.NUD_MIN_CSL_G, this.NUD_MAX_CSL_G,
				this.NUD_MIN_CSR_R, this.NUD_MIN_USR, this.NUD_MIN_CSL_R, this.NUD_MAX_CSR_R,
				this.NUD_MAX_USR, this.NUD_MAX_CSL_R, this.NUD_MIN_USF, this.NUD_MAX_USF,
				this.NUD_MIN_TEAMSTATE, this.NUD_MAX_TEAMSTATE, this.NUD_MIN_SEN_STATE, this.NUD_MAX_SEN_STATE };
		}

		/// <summary>
		/// Creates the controls and sets the properties shared by all layouts.
		/// </summary>
		private void BeginInitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bt_ADD = new Button();
			this.bt_Delete = new Button();
			this.lB_States = new ListBox();
			this.bt_EXIT = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.tb_Adv_State = new TextBox();
			this.cb_AddOr = new ComboBox();
			this.bt_AdvCon_Edit = new Button();
			this.NUD_MIN_COMPASS = new NumericUpDown();
			this.NUD_MIN_PY = new NumericUpDown();
			this.NUD_MIN_CSR_B = new NumericUpDown();
			this.NUD_MIN_CSL_B = new NumericUpDown();
			this.NUD_MAX_COMPASS = new NumericUpDown();
			this.NUD_MIN_USL = new NumericUpDown();
			this.NUD_MAX_PY = new NumericUpDown();
			this.NUD_MAX_CSR_B = new NumericUpDown();
			this.NUD_MAX_CSL_B = new NumericUpDown();
			this.NUD_MAX_USL = new NumericUpDown();
			this.NUD_MIN_PX = new NumericUpDown();
			this.NUD_MAX_PX = new NumericUpDown();
			this.NUD_MIN_CSR_G = new NumericUpDown();
			this.NUD_MAX_CSR_G = new NumericUpDown();
			this.NUD_MIN_CSL_G = new NumericUpDown();
			this.NUD_MAX_CSL_G = new NumericUpDown();
			this.NUD_MIN_CSR_R = new NumericUpDown();
			this.NUD_MIN_USR = new NumericUpDown();
			this.NUD_MIN_CSL_R = new NumericUpDown();
			this.NUD_MAX_CSR_R = new NumericUpDown();
			this.NUD_MAX_USR = new NumericUpDown();
			this.NUD_MAX_CSL_R = new NumericUpDown();
			this.NUD_MIN_USF = new NumericUpDown();
			this.NUD_MAX_USF = new NumericUpDown();
			this.NUD_MIN_TEAMSTATE = new NumericUpDown();
			this.NUD_MAX_TEAMSTATE = new NumericUpDown();
			this.NUD_MIN_SEN_STATE = new NumericUpDown();
			this.NUD_MAX_SEN_STATE = new NumericUpDown();
			this.tb_Time_Max = new TextBox();
			this.tb_Time_Min = new TextBox();
			foreach (NumericUpDown nud in AllNumerics())
				((ISupportInitialize)nud).BeginInit();
			this.SuspendLayout();
			// 
			// bt_ADD
			// 
			InitButton(this.bt_ADD, "bt_ADD", "Add", new Point(17, 457), 68);
			this.bt_ADD.Click += new System.EventHandler(this.bt_Add_Click);
			// 
			// bt_Delete
			// 
			InitButton(this.bt_Delete, "bt_Delete", "Delete", new Point(89, 457), 69);
			this.bt_Delete.Click += new System.EventHandler(this.bt_Delete_Click);
			// 
			// lB_States
			// 
			this.lB_States.BackColor = Color.FromArgb(80, 80, 80);
			this.lB_States.BorderStyle = BorderStyle.FixedSingle;
			this.lB_States.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lB_States.ForeColor = Color.White;
			this.lB_States.FormattingEnabled = true;
			this.lB_States.ItemHeight = 16;
			this.lB_States.Location = new Point(22, 45);
			this.lB_States.Name = "lB_States";
			this.lB_States.Size = new Size(200, 402);
			this.lB_States.TabIndex = 70;
			this.lB_States.SelectedIndexChanged += new System.EventHandler(this.lB_States_SelectedIndexChanged);
			// 
			// bt_EXIT
			// 
			InitButton(this.bt_EXIT, "bt_EXIT", "Save", new Point(160, 457), 71);
			this.bt_EXIT.Click += new System.EventHandler(this.bt_EXIT_Click);
			// 
			// tb_Adv_State
			// 
			this.tb_Adv_State.BackColor = Color.FromArgb(64, 64, 64);
			this.tb_Adv_State.BorderStyle = BorderStyle.FixedSingle;
			this.tb_Adv_State.Enabled = false;
			this.tb_Adv_State.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tb_Adv_State.ForeColor = Color.White;
			this.tb_Adv_State.Location = new Point(326, 561);
			this.tb_Adv_State.Name = "tb_Adv_State";
			this.tb_Adv_State.ReadOnly = true;
			this.tb_Adv_State.Size = new Size(197, 20);
			this.tb_Adv_State.TabIndex = 72;
			this.toolTip1.SetToolTip(this.tb_Adv_State, "The condition entered must result in a Boolean(true or false) value.");
			// 
			// cb_AddOr
			// 
			this.cb_AddOr.BackColor = Color.FromArgb(64, 64, 64);
			this.cb_AddOr.DrawMode = DrawMode.OwnerDrawFixed;
			this.cb_AddOr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb_AddOr.Enabled = false;
			this.cb_AddOr.FlatStyle = FlatStyle.Popup;
			this.cb_AddOr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.cb_AddOr.ForeColor = Color.White;
			this.cb_AddOr.FormattingEnabled = true;
			this.cb_AddOr.Items.AddRange(new object[] { " ||", "&&" });
			this.cb_AddOr.Location = new Point(260, 560);
			this.cb_AddOr.Name = "cb_AddOr";
			this.cb_AddOr.Size = new Size(59, 21);
			this.cb_AddOr.TabIndex = 73;
			this.cb_AddOr.DrawItem += new DrawItemEventHandler(this.cb_AddOr_DrawItem);
			// 
			// bt_AdvCon_Edit
			// 
			this.bt_AdvCon_Edit.BackgroundImage = RED_StateMachine.Properties.Resources.edit1;
			this.bt_AdvCon_Edit.BackgroundImageLayout = ImageLayout.Stretch;
			this.bt_AdvCon_Edit.Enabled = false;
			this.bt_AdvCon_Edit.FlatStyle = FlatStyle.Popup;
			this.bt_AdvCon_Edit.Location = new Point(527, 552);
			this.bt_AdvCon_Edit.Name = "bt_AdvCon_Edit";
			this.bt_AdvCon_Edit.Size = new Size(36, 36);
			this.bt_AdvCon_Edit.TabIndex = 74;
			this.bt_AdvCon_Edit.UseVisualStyleBackColor = true;
			this.bt_AdvCon_Edit.Click += new System.EventHandler(this.bt_AdvCon_Edit_Click);
			// 
			// NUD_MIN_SEN_STATE / NUD_MAX_SEN_STATE
			// 
			InitNumeric(this.NUD_MIN_SEN_STATE, "NUD_MIN_SEN_STATE", new Point(365, 12), 1000, 999, 103, false);
			InitNumeric(this.NUD_MAX_SEN_STATE, "NUD_MAX_SEN_STATE", new Point(424, 12), 1000, 999, 104, false);
		}

		private void InitButton(Button button, string name, string text, Point location, int tabIndex)
		{
			button.BackColor = Color.FromArgb(80, 80, 80);
			button.FlatStyle = FlatStyle.Flat;
			button.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			button.ForeColor = Color.White;
			button.Location = location;
			button.Name = name;
			button.Size = new Size(62, 32);
			button.TabIndex = tabIndex;
			button.Text = text;
			button.UseVisualStyleBackColor = false;
		}

		private void InitNumeric(NumericUpDown nud, string name, Point location, int maximum, int value, int tabIndex, bool visible)
		{
			nud.BackColor = Color.FromArgb(64, 64, 64);
			nud.Enabled = false;
			nud.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nud.ForeColor = Color.White;
			nud.Location = location;
			nud.Maximum = maximum;
			nud.Name = name;
			nud.Size = new Size(56, 21);
			nud.TabIndex = tabIndex;
			nud.Value = value;
			nud.Visible = visible;
		}

		private void InitTimeBoxes(Point minLocation, Point maxLocation)
		{
			// 
			// tb_Time_Max
			// 
			this.tb_Time_Max.BackColor = Color.FromArgb(64, 64, 64);
			this.tb_Time_Max.Enabled = false;
			this.tb_Time_Max.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tb_Time_Max.ForeColor = Color.White;
			this.tb_Time_Max.Location = maxLocation;
			this.tb_Time_Max.Name = "tb_Time_Max";
			this.tb_Time_Max.Size = new Size(56, 20);
			this.tb_Time_Max.TabIndex = 106;
			this.tb_Time_Max.Text = "1000.00";
			// 
			// tb_Time_Min
			// 
			this.tb_Time_Min.BackColor = Color.FromArgb(64, 64, 64);
			this.tb_Time_Min.Enabled = false;
			this.tb_Time_Min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tb_Time_Min.ForeColor = Color.White;
			this.tb_Time_Min.Location = minLocation;
			this.tb_Time_Min.Name = "tb_Time_Min";
			this.tb_Time_Min.Size = new Size(56, 20);
			this.tb_Time_Min.TabIndex = 105;
			this.tb_Time_Min.Text = "0.00";
		}

		/// <summary>
		/// Sets the form properties, adds the controls and finishes the layout.
		/// </summary>
		private void EndInitializeComponent(Image background)
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(StateManagerFrm));
			// 
			// StateManagerFrm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.BackgroundImage = background;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.ClientSize = new Size(591, 610);
			this.Controls.Add(this.tb_Time_Max);
			this.Controls.Add(this.tb_Time_Min);
			this.Controls.Add(this.NUD_MIN_SEN_STATE);
			this.Controls.Add(this.NUD_MAX_SEN_STATE);
			this.Controls.Add(this.NUD_MIN_TEAMSTATE);
			this.Controls.Add(this.NUD_MAX_TEAMSTATE);
			this.Controls.Add(this.NUD_MIN_COMPASS);
			this.Controls.Add(this.NUD_MIN_PY);
			this.Controls.Add(this.NUD_MIN_CSR_B);
			this.Controls.Add(this.NUD_MIN_CSL_B);
			this.Controls.Add(this.NUD_MAX_COMPASS);
			this.Controls.Add(this.NUD_MIN_USL);
			this.Controls.Add(this.NUD_MAX_PY);
			this.Controls.Add(this.NUD_MAX_CSR_B);
			this.Controls.Add(this.NUD_MAX_CSL_B);
			this.Controls.Add(this.NUD_MAX_USL);
			this.Controls.Add(this.NUD_MIN_PX);
			this.Controls.Add(this.NUD_MAX_PX);
			this.Controls.Add(this.NUD_MIN_CSR_G);
			this.Controls.Add(this.NUD_MAX_CSR_G);
			this.Controls.Add(this.NUD_MIN_CSL_G);
			this.Controls.Add(this.NUD_MAX_CSL_G);
			this.Controls.Add(this.NUD_MIN_CSR_R);
			this.Controls.Add(this.NUD_MIN_USR);
			this.Controls.Add(this.NUD_MIN_CSL_R);
			this.Controls.Add(this.NUD_MAX_CSR_R);
			this.Controls.Add(this.NUD_MAX_USR);
			this.Controls.Add(this.NUD_MAX_CSL_R);
			this.Controls.Add(this.NUD_MIN_USF);
			this.Controls.Add(this.NUD_MAX_USF);
			this.Controls.Add(this.tb_Adv_State);
			this.Controls.Add(this.cb_AddOr);
			this.Controls.Add(this.bt_AdvCon_Edit);
			this.Controls.Add(this.bt_EXIT);
			this.Controls.Add(this.bt_ADD);
			this.Controls.Add(this.lB_States);
			this.Controls.Add(this.bt_Delete);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StateManagerFrm";
			this.Text = "State Manager";
			this.TopMost = true;
			this.FormClosing += new FormClosingEventHandler(this.StateManagerFrm_FormClosing);
			this.Load += new System.EventHandler(this.StateManagerFrm_Load);
			foreach (NumericUpDown nud in AllNumerics())
				((ISupportInitialize)nud).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
