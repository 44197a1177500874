/*
 * Handles the strategy tree's paste, closing, world switching and statement-editing events, and
 * colours input controls lime when their values differ from their defaults and white (or dark
 * gray, for disabled radio labels) otherwise. Paste reads the shared CacheItem that a cut or copy
 * filled and changes the tree in place. Switching world sets _WorldID before UpdateWorld, which
 * rebuilds the tree for game _WorldID - 1. Edits that change the tree clear bProjectSaved, which
 * the closing handler checks before offering to save.
 */
#define BIG_PICTURE

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using CSR;
using CS.Base.RobotDesign;
using CS.Base.Doc;

namespace RED_StateMachine
{
    public partial class RED_StateMachineForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pastes the cached node next to the selected node when the cached node's level is above
        /// zero. At level zero it moves the cached node's children to the front of the selected
        /// node.
        /// </summary>
        private void TreeStripMenuItem_Paste_Click(object sender, EventArgs e)
        {
            if (tree_Strategy.SelectedNode == null)
            {
                MessageBox.Show("Please select a paste place!");
                return;
            }

            // After a paste the cache is emptied and menu item 4 is disabled, so each cached node
            // can be pasted only once.
            if (CacheItem.Node == null)
            {
                MessageBox.Show("No item is selected!");
                return;
            }

            TreeNode node = tree_Strategy.SelectedNode;
            // Zero-based, as CopyItem stores the game of the cut.
            int gameID = _WorldID - 1;
            int level = GetTreeLevel(node);
            // same game copy check
            if (CacheItem.Method == CopyMethod.Cut && CacheItem.GameID != gameID)
            {
                // Choosing Yes changes the cached method to Copy for good, so later pastes of this
                // node are no longer treated as a cut either.
                if (MessageBox.Show("Cut&Paste is not allowed between two games! Just Copy&Paste?",
                    "Copy", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    CacheItem.Method = CopyMethod.Copy;
                }
                else
                {
                    return;
                }
            }

            if (CacheItem.TreeLevel != level)
            {
                MessageBox.Show("Copying must be at same tree depth!");
                return;
            }

            try
            {
                if (CacheItem.TreeLevel > 0)
                {
                    // Inserting at the selected node's index puts the pasted node just before it,
                    // under the same parent.
                    tree_Strategy.SelectedNode.Parent.Nodes.Insert(tree_Strategy.SelectedNode.Index, CacheItem.Node);
                    CacheItem.Node = null;
                    Tree_Menu.Items[4].Enabled = false;
                }
                else
                {
                    if (CacheItem.Node.Nodes == null)
                    {
                        return;
                    }

                    int numCNodeChildren = CacheItem.Node.Nodes.Count;
                    // Each child is inserted at position 0, working from last to first, so the
                    // original order is kept. For children A, B, C: C gives [C], then B gives [B,
                    // C], then A gives [A, B, C].
                    for (int i = numCNodeChildren - 1; i >= 0; i--)
                        tree_Strategy.SelectedNode.Nodes.Insert(0, CacheItem.Node.Nodes[i]);
                    CacheItem.Node = null;
                    Tree_Menu.Items[4].Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is only shown as a message; the image refresh and the unsaved flag
                // below still run.
                MessageBox.Show(ex.Message);
            }

            UpdateTreeImageIndex();

            bProjectSaved = false;
        }

        private void RED_StateMachineForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When AIDLL is set, or the project is already saved, the form closes without asking.
            // The closing is never cancelled here, even if the user answers No.
            if (AIDLL != null) return;

            if (bProjectSaved == true) return;

            if (MessageBox.Show("Do you want to save the project?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.bt_Save_Strategy_Click(null, null);
            }
        }

        /// <summary>
        /// Owner-draw handler, used only for senders of the same type as cb_Duration.
        /// </summary>
        void ComboBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            if (sender.GetType() != cb_Duration.GetType())
                return;

            ComboBox cb = (ComboBox)sender;
            int index = e.Index >= 0 ? e.Index : -1;
            // The shared stock gray brush stays in use while the box is disabled. It is a system
            // brush and must not be disposed, which is why the dispose below runs only when a new
            // SolidBrush was made.
            Brush brush = Brushes.Gray;
            if (cb.Enabled)
            {
                brush = new SolidBrush(cb.ForeColor);
            }

            e.DrawBackground();

            // With index -1 (no item) only the background is drawn.
            if (cb.Items.Count > 0 && index >= 0)
            {
                e.Graphics.DrawString(
                    cb.Items[index].ToString(),
                    e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            }
            if (cb.Enabled)
                brush.Dispose();
        }

        private void UpdateWorld()
        {
            UpdateData_Node();
            // The action list is generated from the tree as it stands, before its children are
            // cleared and rebuilt for the newly chosen game.
            AI_Manager.Generate_AI_ActionList(tree_Strategy.Nodes[0]);

            if (tree_Strategy.Nodes[0].Nodes != null)
                tree_Strategy.Nodes[0].Nodes.Clear();

            AI_Manager.SetCurrentGame(_WorldID - 1);
            AI_Manager.CreateTree(tree_Strategy.Nodes[0]);

            tree_Strategy.Nodes[0].Name = AI_Manager.AI.TeamName;
            tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + GetWorldString() + " Statements";

            tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
            SetNode(tree_Strategy.SelectedNode, true);
            tree_Strategy.SelectedNode.ExpandAll();

            // Menu items are set to a fixed state for the root node, which becomes the selection.
            // Item 4 (paste) is left as it was, so a cached node can still be pasted into the
            // other game.
            Tree_Menu.Items[0].Enabled = false;
            Tree_Menu.Items[1].Enabled = true;
            Tree_Menu.Items[2].Enabled = false;
            Tree_Menu.Items[3].Enabled = true;
            Tree_Menu.Items[5].Enabled = false;
            Tree_Menu.Items[6].Enabled = false;
            Tree_Menu.Items[7].Enabled = false;
            Tree_Menu.Items[8].Enabled = false;
        }

        private void lb_World1_Click(object sender, EventArgs e)
        {
            // _WorldID must be set before UpdateWorld, which reads it as _WorldID - 1.
            _WorldID = 1;
            UpdateWorld();
            lb_World1.ForeColor = Color.Lime;
            lb_World2.ForeColor = Color.White;
        }

        private void lb_World2_Click(object sender, EventArgs e)
        {
            _WorldID = 2;
            UpdateWorld();
            lb_World2.ForeColor = Color.Lime;
            lb_World1.ForeColor = Color.White;
        }

        /// <summary>
        /// Maps the checked radio button to _ActionType, falling back to EphemeralAction when
        /// neither of the other two is checked. The dark-gray pass runs last, so a disabled option
        /// stays gray even if it is selected.
        /// </summary>
        private void Update_Statement_ActionTpye_ForeColor()
        {
            lb_ST_Default.ForeColor = Color.White;
            lb_ST_NonInterupt.ForeColor = Color.White;
            lb_ST_Super.ForeColor = Color.White;

            if (rB_ST_NonInterupt.Checked == true)
            {
                _ActionType = ACTION_TYPE.PersistentAction;
                lb_ST_NonInterupt.ForeColor = Color.Lime;
            }
            else if (rB_ST_Super.Checked == true)
            {
                _ActionType = ACTION_TYPE.SuperiorAction;
                lb_ST_Super.ForeColor = Color.Lime;
            }
            else
            {
                _ActionType = ACTION_TYPE.EphemeralAction;
                lb_ST_Default.ForeColor = Color.Lime;
            }

            if (rB_ST_Default.Enabled == false) lb_ST_Default.ForeColor = Color.DarkGray;
            if (rB_ST_Super.Enabled == false) lb_ST_Super.ForeColor = Color.DarkGray;
            if (rB_ST_NonInterupt.Enabled == false) lb_ST_NonInterupt.ForeColor = Color.DarkGray;
        }

        private void Update_Statement_ActionType(object sender, EventArgs e)
        {
            Update_Statement_ActionTpye_ForeColor();

            // Only persistent actions keep an exit state. For every other type, the selected
            // node's ExitState is cleared and the duration box is enabled instead.
            switch (_ActionType)
            {
                case ACTION_TYPE.PersistentAction:
                    cb_ExitState.Enabled = true;
                    cb_Duration.Enabled = false;
                    break;
                default:
                    if (tree_Strategy.SelectedNode != null)
                    {
                        SM_Node node = (SM_Node)(tree_Strategy.SelectedNode.Tag);
                        if (node != null) node.Action.ExitState = "";
                        cb_ExitState.SelectedItem = null;
                    }
                    cb_ExitState.Enabled = false;
                    cb_Duration.Enabled = true;
                    break;
            }

            CurTextColor = Color.White;

            if (sensorCC != null)
            {
                foreach (SensorControlComponent ssc in sensorCC)
                {
                    // Only components whose Min_Ctl is a NumericUpDown are recoloured. Their
                    // Max_Ctl is cast the same way.
                    if (ssc.Min_Ctl.GetType() != NUD_MIN_USR.GetType())
                    {
                        continue;
                    }
                    NumericUpDown UDCtl;

                    UDCtl = (NumericUpDown)(ssc.Min_Ctl);
                    // A range counts as changed, and turns lime, once min has moved off its
                    // Minimum or max off its Maximum.
                    if (UDCtl.Value == UDCtl.Minimum) UDCtl.ForeColor = CurTextColor;
                    else UDCtl.ForeColor = Color.Lime;
                    UDCtl = (NumericUpDown)(ssc.Max_Ctl);
                    if (UDCtl.Value == UDCtl.Maximum) UDCtl.ForeColor = CurTextColor;
                    else UDCtl.ForeColor = Color.Lime;
                }
            }            

            UpdateTreeImageIndex();
        }

        private void addLeafAtCurrentLevelToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            if (sender != null)
                ((ToolStripMenuItem)sender).ForeColor = Color.Black;
        }

        private void addLeafAtCurrentLevelToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (sender != null)
                ((ToolStripMenuItem)sender).ForeColor = Color.White;
        }

        private void RED_StateMachineForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                bt_Help_Click(null, null);
            }
        }

        /// <summary>
        /// Recolours after a backspace or '.', using the text as it will be after a backspace
        /// removes the last character, whatever the caret position. Empty or "." text fails
        /// Convert.ToSingle; the exception is swallowed and the colour stays as it was.
        /// </summary>
        private void tb_Time_KeyPressHelp(TextBox tb, char ch)
        {
            try
            {
                string tempS = tb.Text;
                if (ch == '\b' && tb.Text.Length >= 1)
                    tempS = tb.Text.Remove(tb.Text.Length - 1);
                Single tempF = Convert.ToSingle(tempS);
                int deface = 0;
                // The default is 1000 for tb_Time_Max and 0 for other time boxes. For example,
                // "12." gives 12, which is not 0, so the box turns lime.
                if (tb == tb_Time_Max) deface = 1000;
                if (tempF != deface)
                    tb.ForeColor = Color.Lime;
                else
                    tb.ForeColor = Color.White;
            }
            catch
            {
            }
        }

        private void tb_Time_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)(sender);
            char Key = e.KeyChar;
            int Index = tb.Text.IndexOf('.');

            // A second '.' is rejected, and so is anything other than a digit, backspace or '.'.
            if (Key == '.' && Index != -1)
                e.Handled = true;
            else if (
                (char.IsDigit(Key) == false)
                && (Key != '\b')
                && (Key != '.')
                )
                e.Handled = true;
            else if ((Key == '\b') || (Key == '.'))
            {
                tb_Time_KeyPressHelp(tb, Key); return;
            }
            else
            {
                string tempS = tb.Text;
                if (tempS == null) tempS = "";
                string tempS2 = tb.Text;
                // Builds the text as it would read after the selection is replaced by the typed
                // digit.
                if (tb.SelectedText != null) tempS2 = tempS.Remove(tb.SelectionStart, tb.SelectedText.Length);
                tempS2 = tempS2.Insert(tb.SelectionStart, Key.ToString());
                Single tempF = Convert.ToSingle(tempS2);

                // For example, with "999" and the caret at the end, typing 9 gives 9999, which is
                // over 1000, so the key is rejected.
                if (tempF > 1000)
                {
                    e.Handled = true;
                    GP_SYS.Show("Value must be within [0,1000]!",
                                        "数值必须在0到1000之间!");
                }
                // Typing at or before the dot pushes it one place right. Index + 3 allows two
                // digits after the dot: with "1.25", Index is 1, and typing 3 at the end gives
                // length 5 > 4, so the key is rejected. Without a dot Index stays -1 and no digit
                // limit applies.
                if (tb.SelectionStart <= Index) Index++;
                if ((tempS2.Length > (Index + 3)) && (Index >= 0))
                {
                    e.Handled = true;
                    GP_SYS.Show("Two significant digits after the decimal point!",
                                        "小数点后两位有效数!");
                }

                // The colour follows the prospective value even when the key was rejected above.
                int deface = 0;
                if (tb == tb_Time_Max) deface = 1000;
                if (tempF != deface)
                    tb.ForeColor = Color.Lime;
                else
                    tb.ForeColor = Color.White;
            }
        }

        private void cb_Actions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 in each box is the default choice and shows white.
            if (cb_KeyAction.SelectedIndex == 0) cb_KeyAction.ForeColor = Color.White;
            else cb_KeyAction.ForeColor = Color.Lime;
            if (cB_LED1.SelectedIndex == 0) cB_LED1.ForeColor = Color.White;
            else cB_LED1.ForeColor = Color.Lime;
            if (cb_Duration.SelectedIndex == 0) cb_Duration.ForeColor = Color.White;
            else cb_Duration.ForeColor = Color.Lime;
        }        

        private void nUD_Actions_ValueChanged(object sender, EventArgs e)
        {
            // The defaults are 0 for both wheel speeds and -1 for the action state.
            if (nUD_WheelRight.Value == 0) nUD_WheelRight.ForeColor = Color.White;
            else nUD_WheelRight.ForeColor = Color.Lime;

            if (nUD_ACT_STATE.Value == -1) nUD_ACT_STATE.ForeColor = Color.White;
            else nUD_ACT_STATE.ForeColor = Color.Lime;

            if (nUD_WheelLeft.Value == 0) nUD_WheelLeft.ForeColor = Color.White;
            else nUD_WheelLeft.ForeColor = Color.Lime;
        }

        #region Clean up any resources being used.

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only when called from Dispose(), not from a
            // finalizer, and then lets the base form release its own handle.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
