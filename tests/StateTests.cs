/*
 * Exercises the state manager dialog and the global variables dialog from the editor. States are
 * added, edited, refused for deletion while in use, chosen as exit states and written into the
 * generated C program. Variables are added, removed, updated and declared. The handlers passed to
 * Answer act on the dialogs the following Click opens, in the order given, and the static
 * AI_Manager.AI model is read to check what was kept.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSR;
using RED_StateMachine;
using Xunit;

public class StateTests
{
    /// <summary>
    /// Searches the whole control tree and takes the first match; a missing name throws
    /// IndexOutOfRangeException and a control of the wrong type throws InvalidCastException.
    /// </summary>
    static T Find<T>(Form dialog, string name) where T : Control
    {
        return (T)dialog.Controls.Find(name, true)[0];
    }

    static void Press(Form dialog, string button)
    {
        Find<Button>(dialog, button).PerformClick();
    }

    static void Select(Form manager, string state)
    {
        ListBox states = Find<ListBox>(manager, "lB_States");
        // First throws if no state has that name; selecting the item makes the panels read next
        // belong to that state.
        states.SelectedItem = states.Items.Cast<SM_State>().First(s => s.Name == state);
    }

    [Fact]
    public void StatesAreKeptAndServeAsExitStates()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("UNV_Rescue_I"))
            {
                ProjectTests.NewProject(editor, folder, "States");
                int bound = 0;
                // Each bt_ADD opens a name dialog. The first dialog gets an empty name, so its
                // warning is dismissed and the retry names the state S1.
                editor.Answer(manager =>
                {
                    bound = ((IList)typeof(StateManagerFrm).GetField("sensorCC", Editor.Any).GetValue(manager)).Count;
                    Press(manager, "bt_ADD");
                    // Panel edits land on the state just added: 50 here goes to S1 and 20 below
                    // goes to S2, as the later reads of 50 and 20 confirm.
                    Find<NumericUpDown>(manager, "NUD_MAX_USF").Value = 50;
                    Press(manager, "bt_ADD");
                    Find<NumericUpDown>(manager, "NUD_MIN_USL").Value = 20;
                    Press(manager, "bt_ADD");
                    Find<TextBox>(manager, "tb_Time_Min").Text = "3";
                    Press(manager, "bt_EXIT");
                }, Editor.Fill("bt_OK", "tb_Name", ""), Editor.Dismiss, Editor.Fill("bt_OK", "tb_Name", "S1"),
                    Editor.Fill("bt_OK", "tb_Name", "S2"), Editor.Fill("bt_OK", "tb_Name", "S3"));
                editor.Click("bt_DefineState_Click");
                // The manager binds the same 14 sensor entries that the editor shows at start.
                Assert.Equal(14, bound);
                Assert.Contains("Please enter a name!", editor.Messages);
                Assert.Equal(new[] { "S1", "S2", "S3" }, editor.Get<ComboBox>("cb_ExitState").Items.Cast<string>());

                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                // A Non-Interrupt statement without an exit state blocks both adding a statement
                // and selecting another node, so A stays selected until S2 is chosen.
                editor.Get<RadioButton>("rB_ST_NonInterupt").Checked = true;
                editor.Click(TreeTests.AddStatement);
                Assert.Equal("The exit condition must be set for Non-Interrupt action.", editor.Messages.Last());
                editor.Select(editor.Root);
                Assert.Equal("The exit condition must be set for Non-Interrupt action.", editor.Messages.Last());
                Assert.Equal("A", editor.Tree.SelectedNode.Text);
                editor.Get<ComboBox>("cb_ExitState").SelectedItem = "S2";
                TreeTests.Add(editor, TreeTests.AddStatement, "B");

                editor.Answer(manager =>
                {
                    Select(manager, "S3");
                    // S3 is unused and is deleted; S2 is A's exit state, so its deletion is
                    // refused and S1 and S2 remain.
                    Press(manager, "bt_Delete");
                    Select(manager, "S2");
                    Press(manager, "bt_Delete");
                    Press(manager, "bt_EXIT");
                });
                editor.Click("bt_DefineState_Click");
                Assert.Equal("You can't delete a condition which is used by your AI project!", editor.Messages.Last());
                Assert.Equal(new[] { "S1", "S2" }, AI_Manager.AI.States.Select(s => s.Name));

                decimal max = 0, min = 0;
                editor.Answer(manager =>
                {
                    Select(manager, "S1");
                    max = Find<NumericUpDown>(manager, "NUD_MAX_USF").Value;
                    Select(manager, "S2");
                    min = Find<NumericUpDown>(manager, "NUD_MIN_USL").Value;
                    Press(manager, "bt_EXIT");
                });
                editor.Click("bt_DefineState_Click");
                Assert.Equal(50, max);
                Assert.Equal(20, min);

                ProjectTests.Save(editor);
                editor.Click("bt_SaveRealAI_Click");
                string program = File.ReadAllText(folder + "States.c");
                // States are numbered from zero in order, so S2 becomes State_1. Its minimum of
                // 20, with the upper bound still at 255, gives this range, and statement A, at
                // CurAction 0, leaves when State_1 holds.
                Assert.Contains("static bool State_1(void) { return (US_Left >= 20 && US_Left <= 255); }", program);
                Assert.Contains("if (CurAction == 0) { if (!State_1()) return; CurAction = -1; }", program);

                editor.Select(editor.Root.Nodes[0]);
                Assert.Equal("S2", editor.Get<ComboBox>("cb_ExitState").SelectedItem);
                // Switching back to Default clears the stored exit state, even though the combo
                // box showed S2.
                editor.Get<RadioButton>("rB_ST_Default").Checked = true;
                Assert.Equal("", ((SM_Node)editor.Root.Nodes[0].Tag).Action.ExitState);
            }
        });
    }

    [Fact]
    public void GlobalVariablesAreAddedEditedAndDeclared()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                ProjectTests.NewProject(editor, folder, "Vars");
                editor.Answer(dialog =>
                {
                    // Fill is used here as a plain step: it sets the given fields and presses
                    // bt_Add on the dialog that is already open.
                    Editor.Fill("bt_Add", "tb_VarName", "speed", "tb_InitialValue", "5")(dialog);
                    // The type and length chosen here apply to marks, which is declared as a bool
                    // array of 3.
                    Find<ComboBox>(dialog, "cb_VarType").SelectedItem = VariableType.BOOL;
                    Find<NumericUpDown>(dialog, "nUD_Length").Value = 3;
                    Editor.Fill("bt_Add", "tb_VarName", "marks", "tb_InitialValue", "false")(dialog);
                    // An empty name raises the warning that Editor.Dismiss then closes.
                    Editor.Fill("bt_Add", "tb_VarName", "")(dialog);
                    Press(dialog, "bt_OK");
                }, Editor.Dismiss);
                editor.Click("bt_Add_GlobalVariables_Click");
                Assert.Equal("Please enter the variable's name!", editor.Messages.Last());

                editor.Answer(dialog =>
                {
                    // Cancel discards both the added junk and the removal of speed, as the final
                    // list shows.
                    Editor.Fill("bt_Add", "tb_VarName", "junk")(dialog);
                    Find<ListBox>(dialog, "lB_Variables").SelectedIndex = AI_Manager.AI.GVariables.FindIndex(v => v.Name == "speed");
                    Press(dialog, "bt_Remove");
                    Press(dialog, "bt_Cancel");
                });
                editor.Click("bt_Add_GlobalVariables_Click");
                editor.Answer(dialog =>
                {
                    Find<ListBox>(dialog, "lB_Variables").SelectedIndex = AI_Manager.AI.GVariables.FindIndex(v => v.Name == "speed");
                    Editor.Fill("bt_Update", "tb_InitialValue", "7")(dialog);
                    Press(dialog, "bt_OK");
                });
                editor.Click("bt_Add_GlobalVariables_Click");
                // The predefined variables lead the list, and user variables follow in the order
                // they were added.
                Assert.Equal(new[] { "Duration", "SuperDuration", "bGameEnd", "CurAction", "CurGame", "SuperObj_Num", "SuperObj_X", "SuperObj_Y", "Teleport", "LoadedObjects", "speed", "marks" },
                    AI_Manager.AI.GVariables.Select(v => v.Name));

                ProjectTests.Save(editor);
                editor.Click("bt_SaveRealAI_Click");
                string program = File.ReadAllText(folder + "Vars.c");
                Assert.Contains("DLL_EXPORT int speed = 7;", program);
                Assert.Contains("DLL_EXPORT bool marks[3] = {false};", program);
                // Building the program also produces the DLL beside the C file.
                Assert.True(File.Exists(folder + "Vars.DLL"));
            }
        });
    }
}
