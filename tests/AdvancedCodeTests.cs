/*
 * Tests how advanced code, the free text typed as a statement's condition or action, is classified
 * and checked. Project resets the shared AI_Manager.AI to a small project so that the names the
 * analyser looks up exist. The editor test enters code through the editor's dialogs, checks that
 * the code stays in place when switching statements, and builds it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSR;
using RED_StateMachine;
using Xunit;

public class AdvancedCodeTests
{
    /// <summary>
    /// AI_Manager.AI is static and shared by all tests, so each test replaces it first. This
    /// project declares the inputs US_Front and US_Left, the output WheelLeft, a BOOL bGameEnd, and
    /// the length-4 arrays steps and seen.
    /// </summary>
    static void Project()
    {
        AI_Manager.AI = new SM_AI();
        foreach (string pin in new[] { "US_Front", "US_Left" })
            AI_Manager.AI.MB_Interface.InputPins.Add(new ParameterDesp { Name = pin });
        AI_Manager.AI.MB_Interface.OutputPins.Add(new ParameterDesp { Name = "WheelLeft" });
        AI_Manager.AI.GVariables.Add(new VariableDesp { Name = "bGameEnd", VarType = VariableType.BOOL });
        AI_Manager.AI.GVariables.Add(new VariableDesp { Name = "steps", VarType = VariableType.INT, ArraryLength = 4 });
        AI_Manager.AI.GVariables.Add(new VariableDesp { Name = "seen", VarType = VariableType.BOOL, ArraryLength = 4 });
    }

    /// <summary>
    /// BOOL marks a condition and STATEMENT marks code made of statements. The ERROR rows cover an
    /// assignment without a semicolon, unbalanced parentheses or braces, an unknown name, an array
    /// assigned without an index, and a bare integer input, which is not a condition.
    /// </summary>
    [Theory]
    [InlineData("US_Front > 1", SyntaxEelement.BOOL)]
    [InlineData("US_Front>=10&&US_Left<=3||!bGameEnd", SyntaxEelement.BOOL)]
    [InlineData("seen[1]", SyntaxEelement.BOOL)]
    [InlineData("if (US_Front > 10) { WheelLeft = 50; } else { WheelLeft = -US_Left * 2; }", SyntaxEelement.STATEMENT)]
    [InlineData("if (bGameEnd)\r\n{\r\n  steps[US_Left] += 1;\r\n}", SyntaxEelement.STATEMENT)]
    [InlineData("WheelLeft = 'a';", SyntaxEelement.STATEMENT)]
    [InlineData("US_Front = 5", SyntaxEelement.ERROR)]
    [InlineData("(US_Front > 5", SyntaxEelement.ERROR)]
    [InlineData("US_Front > 5)", SyntaxEelement.ERROR)]
    [InlineData("{ WheelLeft = 1;", SyntaxEelement.ERROR)]
    [InlineData("Foo > 5", SyntaxEelement.ERROR)]
    [InlineData("steps = 3;", SyntaxEelement.ERROR)]
    [InlineData("US_Front", SyntaxEelement.ERROR)]
    public void AnalyserTellsConditionsStatementsAndErrors(string code, SyntaxEelement expected)
    {
        Project();
        Assert.Equal(expected, CodeAnalyser.IsStatements(code));
    }

    [Fact]
    public void CheckStatementNamesThePartThatFailed()
    {
        Project();
        string error = "";
        // Empty code passes for both parts. Otherwise the condition must classify as BOOL and the
        // action as STATEMENT, and error begins with the name of the part that failed.
        Assert.True(AI_Manager.CheckStatement("", "", ref error));
        Assert.True(AI_Manager.CheckStatement("US_Front > 3", "WheelLeft = 1;", ref error));
        Assert.False(AI_Manager.CheckStatement("WheelLeft = 1;", "", ref error));
        Assert.StartsWith("Advanced Condition", error);
        Assert.False(AI_Manager.CheckStatement("", "US_Front > 3", ref error));
        Assert.StartsWith("Advanced Action", error);
    }

    [Fact]
    public void AdvancedCodeIsCheckedOnLeavingAndBuilt()
    {
        string folder = Editor.NewFolder();
        string condition = "(US_Front > 10 && US_Front < 100) || US_Left > 200";
        string action = "if (US_Front > 50)\r\n{\r\n    WheelLeft = 50;\r\n}\r\nelse\r\n{\r\n    WheelLeft = 20;\r\n}\r\nsteps[1] = US_Left;";
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                ProjectTests.NewProject(editor, folder, "Code");
                editor.Answer(dialog =>
                {
                    ((NumericUpDown)dialog.Controls["nUD_Length"]).Value = 4;
                    // The length is set before Fill clicks bt_Add, so steps is added as an INT
                    // array of 4; Reply then closes the variable dialog with OK.
                    Editor.Fill("bt_Add", "tb_VarName", "steps", "tb_InitialValue", "0")(dialog);
                }, Editor.Reply(DialogResult.OK));
                editor.Click("bt_Add_GlobalVariables_Click");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                TreeTests.Add(editor, TreeTests.AddStatement, "B");
                TreeNode a = editor.Root.Nodes[0], b = editor.Root.Nodes[1];
                editor.Select(a);
                editor.EditCode("bt_AdvCon_Edit_Click", condition);
                editor.EditCode("bt_AdvAct_Edit_Click", action);
                // Valid code raises no message when leaving A, so the message count stays the same
                // across the two selections.
                int shown = editor.Messages.Count;
                editor.Select(b);
                editor.Select(a);
                Assert.Equal(shown, editor.Messages.Count);
                Assert.Equal(condition, editor.Get<TextBox>("tb_Adv_State").Text);
                Assert.Equal(action, editor.Get<TextBox>("tb_Adv_Action").Text);
                ProjectTests.Save(editor);
                editor.Click("bt_SaveRealAI_Click");
                Assert.StartsWith("Build successfully!", editor.Messages.Last());
                string program = File.ReadAllText(folder + "Code.c");
                // The build wraps the condition in parentheses and copies the action as written.
                Assert.Contains("(" + condition + ")", program);
                Assert.Contains(action, program);

                // Each wrong condition is either unbalanced, names an unknown input, or assigns
                // instead of comparing.
                foreach (string wrong in new[] { "(US_Front > 10", "Speed > 10", "US_Front = 10" })
                {
                    editor.Select(a);
                    editor.EditCode("bt_AdvCon_Edit_Click", wrong);
                    editor.Select(b);
                    Assert.StartsWith("Syntax Error : Advanced Condition or Action!\r\nAdvanced Condition: \"" + wrong + "\"", editor.Messages.Last());
                    // Leaving A is refused: the message quotes the condition and the selection
                    // stays on A.
                    Assert.Same(a, editor.Tree.SelectedNode);
                }
            }
        });
    }
}
