/*
 * Tests saving, loading, exporting and converting projects through the editor's buttons, with
 * dialogs answered in advance through Editor.Answer. NewProject and Save are helpers shared with
 * the other test classes. Saved reads one element of a saved .smp file as XML to check what
 * reached the disk. AI_Manager.AI is static, so a project made in one Editor is still current when
 * the next one is created.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CSR;
using Xunit;

public class ProjectTests
{
    internal static void NewProject(Editor editor, string folder, string name)
    {
        // Team ID 7 and team RedBots are fixed and only the name and folder vary; the field names
        // are those of CreateProjFrm.
        editor.Answer(Editor.Fill("bt_OK", "tb_TeamID", "7", "tb_TeamName", "RedBots", "tb_ProjName", name, "tb_ProjFolder", folder));
        editor.Click("bt_NewProject_Click");
    }

    internal static void Save(Editor editor)
    {
        // Clicks bt_OK, the Save button, with the current names, so the project is saved where it
        // is without an export.
        editor.Answer(Editor.Fill("bt_OK"));
        editor.Click("bt_Save_Strategy_Click");
    }

    static string Saved(string file, string element)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        // element is an XPath below the root SM_AI, such as "Nodes0/SM_Node[2]/Name" for the
        // second node, counted from 1 as XPath counts; a missing element makes SelectSingleNode
        // return null and fails the test.
        return doc.SelectSingleNode("/SM_AI/" + element).InnerText;
    }

    [Fact]
    public void ProjectIsSavedAndLoadedWhole()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                editor.Click("lb_World2_Click");
                // The three answers run in order. First a team name with a space and a folder
                // without its trailing "/" are submitted and refused. The refusal's message box is
                // closed with OK. Then the still-open dialog gets a valid team and ID and OK,
                // while the project name and folder typed first stay.
                editor.Answer(Editor.Fill("bt_OK", "tb_TeamName", "Red Bots", "tb_ProjName", "Rescue1", "tb_ProjFolder", folder.TrimEnd('/')),
                    Editor.Reply(DialogResult.OK), Editor.Fill("bt_OK", "tb_TeamID", "7", "tb_TeamName", "RedBots"));
                editor.Click("bt_NewProject_Click");
                Assert.Contains("Spaces are not allowed in the team name or the project name!", editor.Messages);
                Assert.Equal("RedBots World2 Statements", editor.Root.Text);
                // The folder was typed without its separator and comes back with it.
                Assert.Equal(folder, AI_Manager.AI.ProjectFolder);

                TreeTests.Add(editor, TreeTests.AddSubStatement, "W2");
                editor.Click("lb_World1_Click");
                // World 1 starts empty, since W2 belongs to world 2 only.
                Assert.Equal("", TreeTests.Names(editor.Root.Nodes));
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A1");
                editor.Get<NumericUpDown>("NUD_MIN_USF").Value = 10;
                SM_State near = new SM_State();
                near.Init();
                near.Name = "Near";
                near.sensors[1].ValMax = 30;
                AI_Manager.AI.States.Add(near);
                editor.Answer(Editor.Fill("bt_Add", "tb_VarName", "speed", "tb_InitialValue", "5"), Editor.Reply(DialogResult.OK));
                editor.Click("bt_Add_GlobalVariables_Click");
                Save(editor);
                // The saved version tag names the platform the editor was started with.
                Assert.Equal("RSC_AI2020:RMU_Rescue_I", Saved(folder + "Rescue1.smp", "AIVersion"));
            }
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                editor.Answer(Editor.OpenFile(folder + "Rescue1.smp"));
                editor.Click("bt_Load_Strategy_Click");
                Assert.Equal("RedBots World1 Statements", editor.Root.Text);
                Assert.Equal("A(A1)", TreeTests.Names(editor.Root.Nodes));
                editor.Select(editor.Root.Nodes[0].Nodes[0]);
                Assert.Equal(10, editor.Get<NumericUpDown>("NUD_MIN_USF").Value);
                editor.Click("lb_World2_Click");
                Assert.Equal("W2", TreeTests.Names(editor.Root.Nodes));
                Assert.Equal(30, AI_Manager.AI.States.Single(s => s.Name == "Near").sensors[1].ValMax);
                Assert.Equal("5", AI_Manager.AI.GVariables.Single(v => v.Name == "speed").InitialValue);
                // The test never added Duration, so the project itself supplies it on creation or
                // load.
                Assert.Contains(AI_Manager.AI.GVariables, v => v.Name == "Duration");
                Assert.Equal("7", AI_Manager.AI.TeamID);
                // This platform has fourteen input and in-out pins in total.
                Assert.Equal(14, AI_Manager.AI.MB_Interface.InputPins.Count + AI_Manager.AI.MB_Interface.InOutPins.Count);
            }
            // Setting the current project's folder and name before creating a new Editor makes it
            // open that project at start, without any message.
            AI_Manager.AI.ProjectFolder = folder;
            AI_Manager.AI.ProjectName = "Rescue1";
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                Assert.Empty(editor.Messages);
                Assert.Equal("A(A1)", TreeTests.Names(editor.Root.Nodes));
            }
        });
    }

    [Fact]
    public void LoadingAsksToSaveTheOpenProjectBeforeItLoads()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                NewProject(editor, folder, "Other");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "X");
                Save(editor);
            }
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                NewProject(editor, folder, "Mine");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                Save(editor);
                TreeTests.Add(editor, TreeTests.AddStatement, "B");
                // Loading with unsaved changes asks first; Yes saves Mine through the save dialog,
                // whose OK is the third answer, before Other loads.
                editor.Answer(Editor.OpenFile(folder + "Other.smp"), Editor.Reply(DialogResult.Yes), Editor.Fill("bt_OK"));
                editor.Click("bt_Load_Strategy_Click");
                // SM_Node[2] is B, so the save happened before the load replaced the tree.
                Assert.Equal("B", Saved(folder + "Mine.smp", "Nodes0/SM_Node[2]/Name"));
                Assert.Equal("X", TreeTests.Names(editor.Root.Nodes));

                editor.Select(editor.Root.Nodes[0]);
                TreeTests.Add(editor, TreeTests.AddStatement, "Y");
                // Cancel at the question abandons the load, so Other stays open with its unsaved Y
                // and the project is still marked unsaved.
                editor.Answer(Editor.OpenFile(folder + "Mine.smp"), Editor.Reply(DialogResult.Cancel));
                editor.Click("bt_Load_Strategy_Click");
                Assert.Equal("Other", AI_Manager.AI.ProjectName);
                Assert.Equal("X,Y", TreeTests.Names(editor.Root.Nodes));
                Assert.False(editor.Get<bool>("bProjectSaved"));
            }
        });
    }

    [Fact]
    public void ExportWritesAndBuildsACopyAndKeepsTheProject()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                NewProject(editor, folder, "Rescue1");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                Save(editor);
                TreeTests.Add(editor, TreeTests.AddStatement, "B");
                // Export under the project name Copy1 writes Copy1.smp and builds Copy1.c and
                // Copy1.DLL. The open project keeps its name, and nothing is built for Rescue1.
                editor.Answer(Editor.Fill("bt_Export", "tb_ProjName", "Copy1"));
                editor.Click("bt_Save_Strategy_Click");
                Assert.Equal("Rescue1", AI_Manager.AI.ProjectName);
                Assert.Equal("Rescue1", Saved(folder + "Rescue1.smp", "ProjectName"));
                Assert.Equal("Copy1", Saved(folder + "Copy1.smp", "ProjectName"));
                Assert.Equal("B", Saved(folder + "Copy1.smp", "Nodes0/SM_Node[2]/Name"));
                Assert.True(File.Exists(folder + "Copy1.c"));
                Assert.True(File.Exists(folder + "Copy1.DLL"));
                Assert.False(File.Exists(folder + "Rescue1.c"));
            }
        });
    }

    [Theory]
    [InlineData("RMU_Rescue_I", "DasCloud_Rescue_I", 1000)]
    [InlineData("DasCloud_Rescue_I", "UNV_Rescue_I", 2)]
    public void ProjectOfAnotherPlatformIsConvertedAfterABackup(string source, string platform, int coordinateMax)
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor(source))
            {
                NewProject(editor, folder, "Old");
                TreeTests.Add(editor, TreeTests.AddSubStatement, "A");
                Save(editor);
            }
            using (Editor editor = new Editor(platform))
            {
                // Yes accepts the conversion, and the file is first copied to Old.smp.bak.
                editor.Answer(Editor.OpenFile(folder + "Old.smp"), Editor.Reply(DialogResult.Yes));
                editor.Click("bt_Load_Strategy_Click");
                Assert.StartsWith("The loaded AI version(RSC_AI2020:" + source + ") is different with the current version(RSC_AI2020:" + platform + ")!", editor.Messages.Last());
                Assert.True(File.Exists(folder + "Old.smp.bak"));
                Assert.Equal("RSC_AI2020:" + platform, AI_Manager.AI.AIVersion);
                // Pin 9's maximum follows the target platform, given here as coordinateMax, and
                // sensor 10 of the loaded node's state is converted to a maximum of 2.
                Assert.Equal(coordinateMax, AI_Manager.AI.MB_Interface.InputPins[9].Max);
                Assert.Equal("A", TreeTests.Names(editor.Root.Nodes));
                editor.Select(editor.Root.Nodes[0]);
                Assert.Equal(2, ((SM_Node)editor.Root.Nodes[0].Tag).State.sensors[10].ValMax);
                // The converted tree still accepts new statements.
                TreeTests.Add(editor, TreeTests.AddSubStatement, "B");
                Assert.Equal("A(B)", TreeTests.Names(editor.Root.Nodes));
            }
        });
    }

    [Fact]
    public void UnreadableProjectsAreRefused()
    {
        string folder = Editor.NewFolder();
        // One file is cut-off XML and the other is valid XML without AIVersion.
        File.WriteAllText(folder + "broken.smp", "<SM_AI><AIVersion>RSC_AI2020:RMU_Rescue_I</AIVers");
        File.WriteAllText(folder + "noversion.smp", "<?xml version=\"1.0\"?><SM_AI><TeamName>x</TeamName></SM_AI>");
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                TreeTests.Add(editor, TreeTests.AddSubStatement, "Keep");
                foreach (string file in new[] { "broken.smp", "noversion.smp" })
                {
                    editor.Answer(Editor.OpenFile(folder + file));
                    editor.Click("bt_Load_Strategy_Click");
                    // Both files get the same refusal, and the open tree is kept.
                    Assert.Equal("Not supported old AI version.\r\n\r\nPlease create a new AI!", editor.Messages.Last());
                    Assert.Equal("Keep", TreeTests.Names(editor.Root.Nodes));
                }
            }
        });
    }
}
