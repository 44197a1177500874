/*
 * Covers the editor's statement tree: adding with name checks and a three-level limit, a separate
 * tree per world, the panels that load and store each statement, renaming, moving, deleting, copy,
 * cut and paste inside and between worlds, and the save prompt on close. Names flattens a tree
 * into text so that whole shapes can be compared in one assertion. Add queues the name dialog's
 * answer before clicking the menu item, because the answer must be in place before the click.
 */
using System.Linq;
using System.Windows.Forms;
using CSR;
using Xunit;

public class TreeTests
{
    /// <summary>
    /// These are handler names passed to Editor.Click. AddStatement adds a sibling of the selected
    /// node and AddSubStatement adds a child, and the new node becomes selected, which later steps
    /// rely on.
    /// </summary>
    public const string AddStatement = "addLeafAtCurrentLevelToolStripMenuItem_Click";
    public const string AddSubStatement = "addLeafAtSubLevelToolStripMenuItem_Click";

    /// <summary>
    /// Adds a statement through the name dialog, as the tree's menu does.
    /// </summary>
    internal static void Add(Editor editor, string menu, string name)
    {
        editor.Answer(Editor.Fill("bt_OK", "tb_Name", name));
        editor.Click(menu);
    }

    public static string Names(TreeNodeCollection nodes)
    {
        // Walks the tree depth first with children in parentheses, so A with child A1 holding A11,
        // then B, gives A(A1(A11)),B; an empty collection gives an empty string.
        return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Names(n.Nodes) + ")" : "")));
    }

    [Fact]
    public void EachWorldKeepsItsOwnTreeOfThreeLevels()
    {
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                editor.Click(AddStatement);
                // With only the root selected, a statement at the same level would sit beside the
                // root, so the add is refused.
                Assert.Equal("You can't add branch or leaf at root level, please add a branch or leaf under root level.", editor.Messages.Last());
                // A blank name is refused; OK closes the warning and Cancel closes the name dialog
                // shown again, so no node is added.
                editor.Answer(Editor.Fill("bt_OK", "tb_Name", " "), Editor.Reply(DialogResult.OK), Editor.Reply(DialogResult.Cancel));
                editor.Click(AddSubStatement);
                Assert.Contains("Please enter a name!", editor.Messages);
                Assert.Equal(0, editor.Root.Nodes.Count);

                Add(editor, AddSubStatement, "A");
                Add(editor, AddStatement, "B");
                editor.Select(editor.Root.Nodes[0]);
                Add(editor, AddSubStatement, "A1");
                Add(editor, AddSubStatement, "A11");
                // A11 is at level 3, so adding a fourth level is refused.
                editor.Click(AddSubStatement);
                Assert.Equal("Only 3 levels are supported!", editor.Messages.Last());

                // World 2 starts empty and keeps its own nodes; switching back restores world 1's
                // tree unchanged.
                editor.Click("lb_World2_Click");
                Assert.Equal(0, editor.Root.Nodes.Count);
                Add(editor, AddSubStatement, "C");
                editor.Click("lb_World1_Click");
                Assert.Equal("A(A1(A11)),B", Names(editor.Root.Nodes));
                editor.Click("lb_World2_Click");
                Assert.Equal("C", Names(editor.Root.Nodes));
                // Nodes0 is world 1's flat model list in tree order, with each statement keeping
                // its level; it is read here after leaving world 1.
                Assert.Equal(new[] { "A", "A1", "A11", "B" }, AI_Manager.AI.Nodes0.Select(n => n.Name));
                Assert.Equal(new[] { 1, 2, 3, 1 }, AI_Manager.AI.Nodes0.Select(n => n.Level));
            }
        });
    }

    [Fact]
    public void PanelsShowAndStoreEachStatement()
    {
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("DasCloud_Rescue_I"))
            {
                Add(editor, AddSubStatement, "A");
                Add(editor, AddStatement, "B");
                TreeNode a = editor.Root.Nodes[0], b = editor.Root.Nodes[1];
                editor.Select(a);
                // Every panel edit is stored on the selected node A before B is selected.
                editor.Get<NumericUpDown>("NUD_MIN_USF").Value = 10;
                editor.Get<NumericUpDown>("NUD_MAX_PX").Value = 500;
                editor.Get<TextBox>("tb_Time_Min").Text = "2.5";
                editor.Get<NumericUpDown>("nUD_ACT_STATE").Value = 3;
                editor.Get<NumericUpDown>("nUD_WheelLeft").Value = 50;
                editor.Get<ComboBox>("cB_LED1").SelectedIndex = 1;
                // Index 9 shows as 10 (0.50s), so the duration entries count from 1 in steps of
                // 0.05s.
                editor.Get<ComboBox>("cb_Duration").SelectedIndex = 9;
                editor.Get<ComboBox>("cb_KeyAction").SelectedIndex = 4;
                editor.Get<RadioButton>("rB_ST_Super").Checked = true;
                editor.Select(b);
                // A new statement shows zero minimums, a time text of 0 and the Default type, not
                // the values left over from A.
                Assert.Equal(0, editor.Get<NumericUpDown>("NUD_MIN_USF").Value);
                Assert.Equal("0", editor.Get<TextBox>("tb_Time_Min").Text);
                Assert.True(editor.Get<RadioButton>("rB_ST_Default").Checked);
                editor.Get<NumericUpDown>("NUD_MAX_USL").Value = 99;
                editor.Select(a);

                Assert.Equal(10, editor.Get<NumericUpDown>("NUD_MIN_USF").Value);
                Assert.Equal(500, editor.Get<NumericUpDown>("NUD_MAX_PX").Value);
                Assert.Equal("2.5", editor.Get<TextBox>("tb_Time_Min").Text);
                Assert.Equal(3, editor.Get<NumericUpDown>("nUD_ACT_STATE").Value);
                Assert.Equal(50, editor.Get<NumericUpDown>("nUD_WheelLeft").Value);
                Assert.Equal(1, editor.Get<ComboBox>("cB_LED1").SelectedIndex);
                Assert.Equal("10 (0.50s)", editor.Get<ComboBox>("cb_Duration").Text);
                Assert.Equal("Teleport-1", editor.Get<ComboBox>("cb_KeyAction").Text);
                Assert.True(editor.Get<RadioButton>("rB_ST_Super").Checked);
                SM_Node stored = (SM_Node)a.Tag;
                // Besides the panels, the SM_Node on the Tag is checked: the 500 set on NUD_MAX_PX
                // is expected as 250 in sensors[13].ValMin.
                Assert.Equal(250, stored.State.sensors[13].ValMin);
                Assert.Equal(ACTION_TYPE.SUPER_INTERRUPT, stored.Action.type);
                // The node icon follows the type: 2 for the Super type set on A and 1 for Default
                // on B.
                Assert.Equal(2, a.ImageIndex);
                Assert.Equal(1, b.ImageIndex);
                editor.Select(b);
                Assert.Equal(99, editor.Get<NumericUpDown>("NUD_MAX_USL").Value);
                // B's untouched upper bound keeps its default of 255.
                Assert.Equal(255, editor.Get<NumericUpDown>("NUD_MAX_USF").Value);
            }
        });
    }

    [Fact]
    public void StatementsAreRenamedMovedAndDeleted()
    {
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                Add(editor, AddSubStatement, "A");
                Add(editor, AddStatement, "B");
                Add(editor, AddStatement, "C");
                editor.Select(editor.Root.Nodes[0]);
                string shown = null;
                // The rename dialog opens with the current name, which is captured before it is
                // replaced by Alpha.
                editor.Answer(dialog => { shown = dialog.Controls["tb_Name"].Text; Editor.Fill("bt_OK", "tb_Name", "Alpha")(dialog); });
                editor.Click("changeNameToolStripMenuItem_Click");
                Assert.Equal("A", shown);
                // Moving down swaps the node with its next sibling; down then up returns to the
                // same order and keeps the renamed node selected.
                editor.Click("moveDownToolStripMenuItem_Click");
                Assert.Equal("B,Alpha,C", Names(editor.Root.Nodes));
                editor.Click("moveDownToolStripMenuItem_Click");
                editor.Click("moveUpToolStripMenuItem_Click");
                Assert.Equal("B,Alpha,C", Names(editor.Root.Nodes));
                Assert.Equal("Alpha", editor.Tree.SelectedNode.Name);

                editor.Select(editor.Root.Nodes[0]);
                // Answering No to the confirmation leaves the tree as it was; answering Yes
                // removes B.
                editor.Answer(Editor.Reply(DialogResult.No));
                editor.Click("deleteToolStripMenuItem_Click");
                Assert.Equal("B,Alpha,C", Names(editor.Root.Nodes));
                editor.Answer(Editor.Reply(DialogResult.Yes));
                editor.Click("deleteToolStripMenuItem_Click");
                Assert.Equal("Do you want to remove the statement : B?", editor.Messages.Last());
                Assert.Equal("Alpha,C", Names(editor.Root.Nodes));
                editor.Select(editor.Root);
                // Deleting the root is refused with a warning.
                editor.Click("deleteToolStripMenuItem_Click");
                Assert.Equal("The root TreeNode can't be removed!", editor.Messages.Last());
                editor.Click("lb_World2_Click");
                // The model list shows the rename and the delete once the world is left.
                Assert.Equal(new[] { "Alpha", "C" }, AI_Manager.AI.Nodes0.Select(n => n.Name));
            }
        });
    }

    [Fact]
    public void StatementsAreCopiedAndCutWithinAndAcrossWorlds()
    {
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                Add(editor, AddSubStatement, "A");
                Add(editor, AddSubStatement, "A1");
                editor.Select(editor.Root.Nodes[0]);
                Add(editor, AddStatement, "B");

                editor.Select(editor.Root.Nodes[0]);
                // Answering Yes to Copy Sub Items takes A1 along; pasting on B inserts the copy
                // before B.
                editor.Answer(Editor.Reply(DialogResult.Yes));
                editor.Click("TreeStripMenuItem_Copy_Click");
                Assert.Equal("Copy Sub Items?", editor.Messages.Last());
                editor.Select(editor.Root.Nodes[1]);
                editor.Click("TreeStripMenuItem_Paste_Click");
                Assert.Equal("A(A1),A(A1),B", Names(editor.Root.Nodes));
                // The copy gets its own SM_Node on its Tag, not the same object as the original.
                Assert.NotSame(editor.Root.Nodes[0].Tag, editor.Root.Nodes[1].Tag);

                int shown = editor.Messages.Count;
                editor.Select(editor.Root.Nodes[2]);
                editor.Click("TreeStripMenuItem_Cut_Click");
                editor.Select(editor.Root.Nodes[0]);
                // Cutting B and pasting it on the first A moves B to the front without asking
                // anything.
                editor.Click("TreeStripMenuItem_Paste_Click");
                Assert.Equal("B,A(A1),A(A1)", Names(editor.Root.Nodes));
                Assert.Equal(shown, editor.Messages.Count);

                editor.Select(editor.Root.Nodes[1].Nodes[0]);
                editor.Click("TreeStripMenuItem_Copy_Click");
                editor.Select(editor.Root.Nodes[0]);
                // A1 is at level 2 and B is at level 1, so the paste is refused.
                editor.Click("TreeStripMenuItem_Paste_Click");
                Assert.Equal("Copying must be at same tree depth!", editor.Messages.Last());

                editor.Select(editor.Root.Nodes[0]);
                editor.Click("TreeStripMenuItem_Cut_Click");
                editor.Click("lb_World2_Click");
                Add(editor, AddSubStatement, "C");
                // A cut cannot cross worlds; answering Yes turns it into a copy, so B lands before
                // C in world 2.
                editor.Answer(Editor.Reply(DialogResult.Yes));
                editor.Click("TreeStripMenuItem_Paste_Click");
                Assert.Equal("Cut&Paste is not allowed between two games! Just Copy&Paste?", editor.Messages.Last());
                Assert.Equal("B,C", Names(editor.Root.Nodes));

                editor.Select(editor.Root);
                editor.Click("TreeStripMenuItem_Copy_Click");
                editor.Click("lb_World1_Click");
                editor.Select(editor.Root);
                // Copying the root of world 2 and pasting it on the root of world 1 brings B and C
                // in at the front.
                editor.Click("TreeStripMenuItem_Paste_Click");
                Assert.Equal("B,C,A(A1),A(A1)", Names(editor.Root.Nodes));
            }
        });
    }

    [Fact]
    public void ClosingWithUnsavedChangesAsksToSave()
    {
        string folder = Editor.NewFolder();
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                Add(editor, AddSubStatement, "A");
                // No answers the save prompt, after which the form still closes and is disposed.
                editor.Answer(Editor.Reply(DialogResult.No));
                editor.Form.Close();
                Assert.Equal("Do you want to save the project?", editor.Messages.Last());
                Assert.True(editor.Form.IsDisposed);
            }
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                ProjectTests.NewProject(editor, folder, "Saved");
                Add(editor, AddSubStatement, "A");
                ProjectTests.Save(editor);
                int shown = editor.Messages.Count;
                // Once the project is saved, closing asks nothing, so the message count stays the
                // same.
                editor.Form.Close();
                Assert.Equal(shown, editor.Messages.Count);
                Assert.True(editor.Form.IsDisposed);
            }
        });
    }
}
