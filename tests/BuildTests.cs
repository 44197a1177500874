/*
 * Builds one fixed project through the editor, then checks the generated C program and the shared
 * library compiled from it. Library loads that library into the test process, reads and writes its
 * int globals, and calls its functions. That lets a test set sensor values, run OnTimer and read
 * the outputs, tracing how each statement type behaves. Other tests cover a failing build, the
 * Play buttons, and the messages shown when no default application exists.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CSR;
using Xunit;

public class BuildTests
{
    /// <summary>
    /// The built library, loaded as the host loads it; its globals are the sensors, actuators
    /// and variables.
    /// </summary>
    class Library
    {
        /// <summary>
        /// These are the dynamic loader's dlopen and dlsym; dlsym gives IntPtr.Zero for a name the
        /// library does not export.
        /// </summary>
        [DllImport("libdl.so.2")] static extern IntPtr dlopen(string file, int mode);
        [DllImport("libdl.so.2")] static extern IntPtr dlsym(IntPtr handle, string name);
        delegate void Function();
        IntPtr handle;

        public Library(string file)
        {
            // Fails the test at once if the file cannot be loaded.
            handle = dlopen(file, 2);
            Assert.NotEqual(IntPtr.Zero, handle);
        }

        public IntPtr Symbol(string name)
        {
            return dlsym(handle, name);
        }

        /// <summary>
        /// Every global is accessed as a 4-byte int at the symbol's address, so only int-sized
        /// globals can be read or written this way.
        /// </summary>
        public int this[string name]
        {
            get { return Marshal.ReadInt32(Symbol(name)); }
            set { Marshal.WriteInt32(Symbol(name), value); }
        }

        public void Call(string function)
        {
            // The export must be a function with no parameters and no result, matching Function.
            Marshal.GetDelegateForFunctionPointer<Function>(Symbol(function))();
        }
    }

    /// <summary>
    /// World 1: Escape (Super: front below 20), Wait (Non-Interrupt: time 5 to 10 s, exits in
    /// state Clear: front from 100), Go (always) with Left (left below 30 and right above 100,
    /// counts turns); world 2: W2 (compass 90 to 180).
    /// </summary>
    static void MakeProject(Editor editor, string folder)
    {
        ProjectTests.NewProject(editor, folder, "Robot");
        editor.Answer(Editor.Fill("bt_Add", "tb_VarName", "turns", "tb_InitialValue", "0"), Editor.Reply(DialogResult.OK));
        editor.Click("bt_Add_GlobalVariables_Click");
        // Clear is built directly and added to AI_Manager.AI.States. The state dialog is then
        // opened and cancelled before Wait picks Clear by name as its exit state.
        SM_State clear = new SM_State();
        clear.Init();
        clear.Name = "Clear";
        clear.sensors[1].ValMin = 100;
        AI_Manager.AI.States.Add(clear);
        editor.Answer(Editor.Reply(DialogResult.Cancel));
        editor.Click("bt_DefineState_Click");

        // AddSubStatement adds under the selected node and AddStatement adds after it, so Escape,
        // Wait and Go are siblings and Left is a child of Go.
        TreeTests.Add(editor, TreeTests.AddSubStatement, "Escape");
        editor.Get<NumericUpDown>("NUD_MAX_USF").Value = 20;
        editor.Get<NumericUpDown>("nUD_WheelLeft").Value = -50;
        editor.Get<NumericUpDown>("nUD_WheelRight").Value = -50;
        // The second test traces what these choices give: Escape holds -50 for ten OnTimer calls
        // and sets KeyAction to Teleport1.
        editor.Get<ComboBox>("cb_Duration").SelectedIndex = 9;
        editor.Get<ComboBox>("cb_KeyAction").SelectedIndex = 4;
        editor.Get<RadioButton>("rB_ST_Super").Checked = true;
        TreeTests.Add(editor, TreeTests.AddStatement, "Wait");
        editor.Get<TextBox>("tb_Time_Min").Text = "5";
        editor.Get<TextBox>("tb_Time_Max").Text = "10";
        editor.Get<ComboBox>("cB_LED1").SelectedIndex = 2;
        editor.Get<RadioButton>("rB_ST_NonInterupt").Checked = true;
        editor.Get<ComboBox>("cb_ExitState").SelectedItem = "Clear";
        TreeTests.Add(editor, TreeTests.AddStatement, "Go");
        editor.Get<NumericUpDown>("nUD_WheelLeft").Value = 60;
        editor.Get<NumericUpDown>("nUD_WheelRight").Value = 60;
        editor.Get<ComboBox>("cB_LED1").SelectedIndex = 1;
        TreeTests.Add(editor, TreeTests.AddSubStatement, "Left");
        editor.Get<NumericUpDown>("NUD_MAX_USL").Value = 30;
        // Left's condition combines the left limit set just above with advanced code, and its
        // action adds advanced code on top of the wheel values.
        editor.EditCode("bt_AdvCon_Edit_Click", "US_Right > 100");
        editor.Get<NumericUpDown>("nUD_WheelLeft").Value = 20;
        editor.Get<NumericUpDown>("nUD_WheelRight").Value = 80;
        editor.EditCode("bt_AdvAct_Edit_Click", "turns = turns + 1;");
        // World 2 has its own tree; switching back to world 1 before saving leaves the project in
        // world 1.
        editor.Click("lb_World2_Click");
        TreeTests.Add(editor, TreeTests.AddSubStatement, "W2");
        editor.Get<NumericUpDown>("NUD_MIN_COMPASS").Value = 90;
        editor.Get<NumericUpDown>("NUD_MAX_COMPASS").Value = 180;
        editor.Get<NumericUpDown>("nUD_WheelLeft").Value = 10;
        editor.Get<NumericUpDown>("nUD_WheelRight").Value = -10;
        editor.Click("lb_World1_Click");
        ProjectTests.Save(editor);
    }

    /// <summary>
    /// Makes the project and builds it with the Build button; returns its folder and what the
    /// editor said last.
    /// </summary>
    static string BuildProject(out string said)
    {
        string folder = Editor.NewFolder();
        string last = null;
        // The result goes out through a captured local, because an out parameter cannot be used
        // inside a lambda.
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                MakeProject(editor, folder);
                editor.Click("bt_SaveRealAI_Click");
                last = editor.Messages.Last();
            }
        });
        said = last;
        return folder;
    }

    [Fact]
    public void BuildWritesTheProgramAndTheLibraryOfEveryWorld()
    {
        string said;
        string folder = BuildProject(out said);
        // The folder named in the message already ends with a separator.
        Assert.Equal("Build successfully!\r\n\r\nRobot.DLL, and Robot.c are generated in " + folder + ".", said);
        string program = File.ReadAllText(folder + "Robot.c");
        Assert.Contains("(US_Right > 100)", program);
        Assert.Contains("turns = turns + 1;", program);
        Library library = new Library(folder + "Robot.DLL");
        // Each of these functions must be exported by the library.
        foreach (string function in new[] { "Game0", "Game1", "Game8", "Main", "OnTimer" })
            Assert.NotEqual(IntPtr.Zero, library.Symbol(function));
        library["US_Front"] = 200;
        library["US_Left"] = 200;
        // Front 200 does not trigger Escape, the default Time of 0 is outside Wait's range, and
        // left 200 fails Left's limit, so Go sets WheelLeft 60 and LED_1 1.
        library.Call("Game0");
        Assert.Equal(60, library["WheelLeft"]);
        Assert.Equal(1, library["LED_1"]);
        // CurGame 1 makes OnTimer run world 2, where compass 100 lies in W2's range of 90 to 180,
        // giving WheelRight -10.
        library["CurGame"] = 1;
        library["Compass"] = 100;
        library.Call("OnTimer");
        Assert.Equal(-10, library["WheelRight"]);
    }

    [Fact]
    public void GeneratedProgramFollowsTheStatementTypes()
    {
        string said;
        string folder = BuildProject(out said);
        Library robot = new Library(folder + "Robot.DLL");
        robot["US_Front"] = 200;
        robot["US_Left"] = 10;
        robot["US_Right"] = 150;
        // Left 10 is below 30 and right 150 is above 100, so Left runs, setting WheelLeft 20 and
        // counting one turn; with right at 50 only Go matches and WheelLeft returns to 60.
        robot.Call("OnTimer");
        Assert.Equal(20, robot["WheelLeft"]);
        Assert.Equal(1, robot["turns"]);
        robot["US_Right"] = 50;
        robot.Call("OnTimer");
        Assert.Equal(60, robot["WheelLeft"]);

        // Time 600 falls in Wait's range, so Wait stops the wheels and sets LED_1 to 2.
        robot["Time"] = 600;
        robot.Call("OnTimer");
        Assert.Equal(0, robot["WheelLeft"]);
        Assert.Equal(2, robot["LED_1"]);
        // Wait is Non-Interrupt, so with Time back at 0 and front 50 it keeps WheelLeft at 0.
        // Front 150 meets Clear's minimum of 100 and ends Wait, and Go gives 60 again.
        robot["Time"] = 0;
        robot["US_Front"] = 50;
        robot.Call("OnTimer");
        Assert.Equal(0, robot["WheelLeft"]);
        robot["US_Front"] = 150;
        robot.Call("OnTimer");
        Assert.Equal(60, robot["WheelLeft"]);

        // Front 10 is below Escape's 20, and as a Super statement Escape takes over with -50 and
        // Teleport1.
        robot["US_Front"] = 10;
        robot.Call("OnTimer");
        Assert.Equal(-50, robot["WheelLeft"]);
        Assert.Equal((int)TribotKeyAction.Teleport1, robot["KeyAction"]);
        robot["US_Front"] = 200;
        // Escape lasts ten calls counting the one that started it. With front back at 200, nine
        // more calls give -50 and the tenth returns to Go's 60.
        for (int tick = 1; tick < 10; tick++)
        {
            robot.Call("OnTimer");
            Assert.Equal(-50, robot["WheelLeft"]);
        }
        robot.Call("OnTimer");
        Assert.Equal(60, robot["WheelLeft"]);
    }

    [Fact]
    public void BrokenProgramIsNotBuilt()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                ProjectTests.NewProject(editor, folder, "Broken");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                // The action is refused as a syntax error before any build, and the build then
                // reports failure.
                editor.EditCode("bt_AdvAct_Edit_Click", "WheelLeft = ;");
                editor.Click("bt_SaveRealAI_Click");
                Assert.StartsWith("Syntax Error : Advanced Condition or Action!", editor.Messages[editor.Messages.Count - 2]);
                Assert.Equal("Build unsuccessfully!\r\n\r\n", editor.Messages.Last());

                editor.EditCode("bt_AdvAct_Edit_Click", "WheelLeft = 5;");
                // The default type is INT, so the initial value "fast" passes the editor's checks.
                // The C file is written with the corrected action, but no library comes out of the
                // build.
                editor.Answer(Editor.Fill("bt_Add", "tb_VarName", "speed", "tb_InitialValue", "fast"), Editor.Reply(DialogResult.OK));
                editor.Click("bt_Add_GlobalVariables_Click");
                ProjectTests.Save(editor);
                editor.Click("bt_SaveRealAI_Click");
                Assert.Equal("Build unsuccessfully!\r\n\r\n", editor.Messages.Last());
                Assert.Contains("WheelLeft = 5;", File.ReadAllText(folder + "Broken.c"));
                Assert.False(File.Exists(folder + "Broken.DLL"));
            }
        });
    }

    [Theory]
    [InlineData("bt_PlayAI", "True")]
    [InlineData("bt_PlayAIRed", "False")]
    public void PlayBuildsAndHandsTheLibraryToTheSimulator(string button, string blue)
    {
        string folder = Editor.NewFolder();
        string output = null;
        Editor.Run(() =>
        {
            // Starts the editor with the platform and Editor.Key as arguments, clicks the Play
            // button, and fills the project dialog that appears. The returned output names the
            // built library and whether blue or red is tested.
            output = Editor.Start(new[] { "RMU_Rescue_I", Editor.Key }, form => ((Button)form.Controls[button]).PerformClick(),
                Editor.Fill("bt_OK", "tb_TeamName", "Blue", "tb_ProjName", "Play", "tb_ProjFolder", folder));
        });
        Assert.Equal("AIDLL=" + folder + "Play.DLL\nbTestingBlue=" + blue, output.Trim());
        Assert.True(File.Exists(folder + "Play.DLL"));
    }

    [Fact]
    public void CodeAndHelpOpenOnlyWithADefaultApplication()
    {
        string folder = Editor.NewFolder();
        // xdg-mime looks for default applications in these folders: empty ones name none.
        foreach (string xdg in new[] { "XDG_CONFIG_HOME", "XDG_CONFIG_DIRS", "XDG_DATA_HOME", "XDG_DATA_DIRS" })
            Environment.SetEnvironmentVariable(xdg, Editor.NewFolder());
        Editor.Run(() =>
        {
            foreach (string platform in new[] { "OzObstacleCourse", "RMU_Rescue_I", "UNV_Rescue_I", "DasCloud_Rescue_I" })
            {
                using (Editor editor = new Editor(platform))
                {
                    // F1 pressed in the tree, as the tree hands the key on.
                    Message f1 = Message.Create(editor.Tree.Handle, 0x100, (IntPtr)Keys.F1, IntPtr.Zero);
                    // ProcessKeyMessage is not public, so it is called by reflection; the help on
                    // every platform is a .pdf and each gives the same message.
                    typeof(Control).GetMethod("ProcessKeyMessage", Editor.Any).Invoke(editor.Tree, new object[] { f1 });
                    Assert.Equal("Please set a default application for opening \".pdf\" file.", editor.Messages.Last());
                }
            }
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                // Before any build there is no program to open.
                editor.Click("bt_CSharp_Click");
                Assert.Equal("Please create and build your AI!", editor.Messages.Last());
                ProjectTests.NewProject(editor, folder, "Code");
                ProjectTests.Save(editor);
                editor.Click("bt_SaveRealAI_Click");
                editor.Click("bt_CSharp_Click");
                Assert.Equal("Please set a default application for opening \".c\" file, such as Visual Studio or Notepad", editor.Messages.Last());
            }
        });
    }
}
