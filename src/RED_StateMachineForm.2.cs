/*
 * Keeps a strategy tree and an editing panel of sensor-range and actuator controls in step with
 * the SM_Node stored in each tree node's Tag. Load_StateMachine builds the control-to-index maps
 * (sensorCC, actuatorCC) before the tree, because SetNode fills the panel through those maps. On
 * each selection change, BeforeSelect saves the panel into the node being left. AfterSelect then
 * checks that node's advanced condition and action and either loads the new node or reselects the
 * old one, using CState and Pre_Meneuver to break the event loop. The menu and button handlers
 * add, rename, move and delete nodes, define states and start a new project, most of them saving
 * the panel first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CSR;
using System.Runtime.InteropServices;
using RED_StateMachine.Properties;
using CS.Base.Doc;
using CS.Base.RobotDesign;

namespace RED_StateMachine
{
    public partial class RED_StateMachineForm : Form
    {


        #region UPDATE_GUI  ---------------------------------(Initialization.)
        /// <summary>
        /// Copies one node's condition (SM_State) and action (SM_Action) into the panel, using the
        /// index each mapped control carries to pick the matching sensor or actuator entry; a null
        /// node leaves the panel unchanged.
        /// </summary>
        private void UpdateGUI_Node(SM_Node ai_node)
        {
            if (ai_node == null) return;
            SM_State sm_state = ai_node.State;
            SM_Action sm_action = ai_node.Action;
            #region Update GUI from ST field
            // Each sensor has a Min and a Max control, and the control's type decides the
            // conversion used; UpdateData_Node applies the reverse conversion when saving.
            foreach (SensorControlComponent cc in sensorCC)
            {
                int i = cc.index;
                // NumericUpDown pairs show the stored integers as they are; text-box pairs show
                // the value divided by 100, so a stored ValMin of 250 appears as "2.5".
                if (cc.Min_Ctl.GetType() == NUD_MAX_CSL_B.GetType())
                {
                    ((NumericUpDown)cc.Min_Ctl).Value = (decimal)sm_state.sensors[i].ValMin;
                    ((NumericUpDown)cc.Max_Ctl).Value = (decimal)sm_state.sensors[i].ValMax;
                    ((NumericUpDown)cc.Min_Ctl).Text = sm_state.sensors[i].ValMin.ToString();
                    ((NumericUpDown)cc.Max_Ctl).Text = sm_state.sensors[i].ValMax.ToString();
                }
                else
                {
                    ((TextBox)cc.Min_Ctl).Text = ((float)sm_state.sensors[i].ValMin / (float)100.0).ToString();
                    ((TextBox)cc.Max_Ctl).Text = ((float)sm_state.sensors[i].ValMax / (float)100.0).ToString();
                }
            }
            #endregion

            #region Update GUI from SA field
            // The control is chosen by its runtime type name, and a ComboBox is given the boxed
            // int itself, so its items must be int values for the selection to match.
            foreach (ActuatorControlComponet cc in actuatorCC)
            {
                int i = cc.index;
                if (cc.component.GetType().ToString().Contains("TextBox"))
                {
                    ((TextBox)cc.component).Text = sm_action.actuators[i].val.ToString();
                }
                else if (cc.component.GetType().ToString().Contains("ComboBox"))
                {
                    ((ComboBox)cc.component).SelectedItem = sm_action.actuators[i].val;
                }
                else if (cc.component.GetType() == NUD_MIN_USL.GetType())
                {
                    ((NumericUpDown)cc.component).Value = (decimal)sm_action.actuators[i].val;
                }
            }
            #endregion

            tb_Adv_State.Text = sm_state.Adv_State;
            if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.Striker)
            {
                if (sm_state.Adv_State != null && sm_state.Adv_State.Length > 8)
                {
                    if (sm_state.Adv_State.Substring(0, 4).Equals("/*LO"))
                    {
                        this.NUD_MIN_LoadedObject.Value = sm_state.Adv_State[4] - '0';
                        this.NUD_MAX_LoadedObject.Value = sm_state.Adv_State[5] - '0';
                    }
                }
                else
                {
                    // A null or short Adv_State resets the range to 0..6, which UpdateData_Node
                    // treats as no loaded-object condition.
                    this.NUD_MIN_LoadedObject.Value = 0;
                    this.NUD_MAX_LoadedObject.Value = 6;
                }
            }
            tb_Adv_Action.Text = sm_action.Adv_Action;


            // Any action type other than NON_INTERRUPT and SUPER_INTERRUPT, INTERRUPT included,
            // selects the default radio button.
            if (sm_action.type == ACTION_TYPE.NON_INTERRUPT) rB_ST_NonInterupt.Checked = true;
            else if (sm_action.type == ACTION_TYPE.SUPER_INTERRUPT) rB_ST_Super.Checked = true;
            else rB_ST_Default.Checked = true;

            cb_ExitState.SelectedItem = sm_action.ExitState;
            cb_AddOr.SelectedItem = sm_state.AndOr;

            // An exit state applies only to non-interrupt actions, so the combo box is editable
            // only for that type.
            if (sm_action.type == ACTION_TYPE.NON_INTERRUPT) cb_ExitState.Enabled = true;
            else cb_ExitState.Enabled = false;

            // A zero duration is written back into the model as 1 before the lookup, so an
            // uninitialised action shows the 1 entry.
            if (sm_action.Duration == 0) sm_action.Duration = 1;
            // Finds the DurationItem whose value equals the duration; when none matches, the
            // previous selection stays in place.
            foreach (object da in cb_Duration.Items)
            {
                if (((DurationItem)da).i == sm_action.Duration)
                {
                    cb_Duration.SelectedItem = da;
                    break;
                }
            }
            // The KeyAction enum value is used directly as the list index, so the order of
            // cb_KeyAction's items must follow the enum.
            cb_KeyAction.SelectedIndex = (int)sm_action.KeyAction;
        }

        /// <summary>
        /// Turns panel editing on or off together, as SetNode does, which passes false for the root
        /// and true for statements.
        /// </summary>
        private void EnAbleEditComponent(bool val)
        {
            // The X/Y position controls are skipped here because the block below sets them on its
            // own terms.
            foreach (SensorControlComponent cc in sensorCC)
            {
                //skip due to Robot X and Y position are not work for ScoutR robot --2008.12.25
                if (cc.Min_Ctl == this.NUD_MIN_PX || cc.Min_Ctl == this.NUD_MIN_PY) continue;
                if (cc.Max_Ctl == this.NUD_MAX_PX || cc.Max_Ctl == this.NUD_MAX_PY) continue;

                cc.Min_Ctl.Enabled = val;
                cc.Max_Ctl.Enabled = val;
            }
            foreach (ActuatorControlComponet cc in actuatorCC)
            {
                cc.component.Enabled = val;
            }

            this.NUD_MIN_LoadedObject.Enabled = val;
            this.NUD_MAX_LoadedObject.Enabled = val;


            // Position ranges can be edited only in world 2, and only when editing is on at all.
            bool bType = false;
            if (_WorldID == 2 && val == true) bType = true;
            NUD_MIN_PX.Enabled = bType;
            NUD_MAX_PX.Enabled = bType;
            NUD_MIN_PY.Enabled = bType;
            NUD_MAX_PY.Enabled = bType;

            // The advanced condition and action boxes are read-only in both modes, whatever val
            // is.
            tb_Adv_Action.ReadOnly = true;
            tb_Adv_State.ReadOnly = true;

            cb_Duration.Enabled = val;
            cb_KeyAction.Enabled = val;
            cb_AddOr.Enabled = val;

            Update_Statement_ActionTpye_ForeColor();
        }

        /// <summary>
        /// All variables are created and data binded
        /// </summary>
        private void LoadActionPanel()
        {
            // i runs across both pin lists, so the k-th pin overall is paired with parameters[k].
            int i = -1;
            List<Control> parameters = new List<Control>();
            nUD_ACT_STATE.Value = -1;
            nUD_WheelRight.Value = 0;
            nUD_WheelLeft.Value = 0;
            cB_LED1.SelectedIndex = 0;
            //Actuatos must be in same order with SA --2008.12.29
            parameters.Add(nUD_ACT_STATE);
            parameters.Add(nUD_WheelLeft);
            parameters.Add(nUD_WheelRight);
            parameters.Add(cB_LED1);

            // The four controls must match the combined pin count exactly; otherwise the maps are
            // left as they were, and a message appears only when there are output pins.
            if (parameters.Count != CSR.AI_Manager.AI.MB_Interface.OutputPins.Count + CSR.AI_Manager.AI.MB_Interface.InOutPins.Count)
            {
                if (CSR.AI_Manager.AI.MB_Interface.OutputPins.Count > 0)
                    MessageBox.Show("Output Pin Error!");
                return;
            }


            // Both the control map and AI_Manager.Actions are rebuilt from scratch, so a second
            // call does not leave duplicates.
            actuatorCC.Clear();
            CSR.AI_Manager.Actions.Clear();

            // In-out pins are mapped before output pins; with 1 in-out pin and 3 outputs, the
            // in-out pin gets nUD_ACT_STATE and the outputs get the left wheel, the right wheel
            // and the LED.
            foreach (ParameterDesp para in CSR.AI_Manager.AI.MB_Interface.InOutPins)
            {
                ++i;
                // A pin with no name is skipped but still uses up its index, so the controls after
                // it keep their positions.
                if (para.Name == null || para.Name.Length < 1) continue;
                ActuatorControlComponet apc;
                // Fields are assigned on a local that was never created, which only compiles for a
                // struct, so each Add stores a copy.
                apc.index = i;    //connect back with actuators in SA
                apc.component = (Control)parameters[i];
                actuatorCC.Add(apc);
                CSR.AI_Manager.Actions.Add(para);
            }

            foreach (ParameterDesp para in CSR.AI_Manager.AI.MB_Interface.OutputPins)
            {
                ++i;
                if (para.Name == null || para.Name.Length < 1) continue;
                ActuatorControlComponet apc;
                apc.index = i;    //connect back with actuators in SA
                apc.component = (Control)parameters[i];
                actuatorCC.Add(apc);
                CSR.AI_Manager.Actions.Add(para);
            }
        }


        #endregion

        #region TREEVIEW_FUCNTOINS  ---------------------------------(Tree View Functions)
        /// <summary>
        /// Set the node's image according to it's type and behavior type
        /// </summary>
        /// <param name="nd1"></param>
        private void UpdateTreeNodeImageIdex(TreeNode nd1)
        {
            // Image index 0 is the root, 1 is interrupt, 2 is super-interrupt and 3 is everything
            // else; a node with children adds 3, so a super-interrupt node with children gets 5.
            int ind = 3;
            ACTION_TYPE tp = ((SM_Node)nd1.Tag).Action.type;
            if (tp == ACTION_TYPE.INTERRUPT)
                ind = 1;
            else if (tp == ACTION_TYPE.SUPER_INTERRUPT)
                ind = 2;
            if (nd1.Nodes.Count > 0)
            {
                ind = ind + 3;
            }
            nd1.ImageIndex = ind;
            nd1.SelectedImageIndex = ind;
        }
        /// <summary>
        /// Set the images of all nodes according to their type and behavior type
        /// </summary>
        private void UpdateTreeImageIndex()
        {
            // Walks only the first three levels under the root; any exception, such as a node
            // whose Tag holds no SM_Node, is shown in a message box.
            try
            {
                tree_Strategy.Nodes[0].ImageIndex = 0;
                tree_Strategy.Nodes[0].SelectedImageIndex = 0;
                foreach (TreeNode nd1 in tree_Strategy.Nodes[0].Nodes)
                {
                    UpdateTreeNodeImageIdex(nd1);

                    if (nd1.Nodes.Count < 1) continue;
                    foreach (TreeNode nd2 in nd1.Nodes)
                    {
                        UpdateTreeNodeImageIdex(nd2);
                        if (nd2.Nodes.Count < 1) continue;
                        foreach (TreeNode nd3 in nd2.Nodes)
                        {
                            UpdateTreeNodeImageIdex(nd3);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Set Node
        /// <summary>
        /// Makes sure the node has an SM_Node, syncs its name, sets which menu items and buttons
        /// are enabled for its position, then loads it into the panel and refreshes every tree
        /// image.
        /// </summary>
        private void SetNode(TreeNode node, bool isRoot)
        {
            if (node == null) return;

            // A node is given its SM_Node the first time it passes through here, so nodes just
            // added to the tree have no Tag until then.
            if (node.Tag == null)
            {

                SM_Node tn = new SM_Node();
                tn.Init();
                // With at least four actuators, the first three start at -1, 0 and 0, the same
                // defaults LoadActionPanel gives nUD_ACT_STATE and the two wheel controls.
                if (tn.Action != null && tn.Action.actuators != null && tn.Action.actuators.Count > 3)
                {
                    tn.Action.actuators[0].val = -1;
                    tn.Action.actuators[1].val = 0;
                    tn.Action.actuators[2].val = 0;
                }
                node.Tag = tn;

            }

            ((SM_Node)node.Tag).Name = node.Name;

            // Only direct children of the root can be made super-interrupt; deeper statements may
            // be default or non-interrupt.
            if (!isRoot)
            {
                if (node.Parent.Parent == null)
                {
                    rB_ST_Default.Enabled = true;
                    rB_ST_NonInterupt.Enabled = true;
                    rB_ST_Super.Enabled = true;
                }
                else
                {
                    rB_ST_Default.Enabled = true;
                    rB_ST_NonInterupt.Enabled = true;
                    rB_ST_Super.Enabled = false;
                }
            }
            // For the root, statement items 2 and 5 through 8 and the advanced edit buttons are
            // off, while item 3 stays on.
            if (isRoot)
            {
                Tree_Menu.Items[2].Enabled = false;
                Tree_Menu.Items[3].Enabled = true;
                Tree_Menu.Items[5].Enabled = false;
                Tree_Menu.Items[6].Enabled = false;
                Tree_Menu.Items[7].Enabled = false;
                Tree_Menu.Items[8].Enabled = false;
                rB_ST_Default.Enabled = false;
                rB_ST_NonInterupt.Enabled = false;
                rB_ST_Super.Enabled = false;
                bt_AdvAct_Edit.Enabled = false;
                bt_AdvCon_Edit.Enabled = false;
                
            }
            else
            {
                Tree_Menu.Items[2].Enabled = true;
                Tree_Menu.Items[3].Enabled = true;
                Tree_Menu.Items[5].Enabled = true;
                Tree_Menu.Items[6].Enabled = true;
                Tree_Menu.Items[7].Enabled = true;
                Tree_Menu.Items[8].Enabled = true;
                // Item 6 is turned off for the first child of a parent.
                if (node.Index == 0)
                    Tree_Menu.Items[6].Enabled = false;
                else
                    Tree_Menu.Items[6].Enabled = true;

                // Item 7 is turned off for the last child of a parent, that is when Index + 1
                // equals the sibling count.
                if (node.Parent.Nodes.Count == node.Index + 1)
                    Tree_Menu.Items[7].Enabled = false;
                else
                    Tree_Menu.Items[7].Enabled = true;

                bt_AdvAct_Edit.Enabled = true;
                bt_AdvCon_Edit.Enabled = true;

            }
            // The panel has to be filled before editing is enabled, and images are refreshed last
            // because they depend on each node's action type.
            UpdateGUI_Node((SM_Node)node.Tag);
            EnAbleEditComponent(!isRoot);

            UpdateTreeImageIndex();
        }
        #endregion

        #region Initialize Tree
        /// <summary>
        /// Rebuilds the tree with a single root; when bClearNodes is true it also clears the AI's
        /// node lists, and it always refills the exit-state list from AI.States.
        /// </summary>
        private void InitializeSTree(bool bClearNodes)
        {
            tree_Strategy.Nodes.Clear();
            TreeNode RootTN = new TreeNode();
            RootTN.Name = " ";
            RootTN.ImageIndex = 0;
            tree_Strategy.Nodes.Add(RootTN);
            // The root is selected and set up before any statements exist, so the panel opens in
            // its read-only root mode.
            tree_Strategy.SelectedNode = RootTN;
            SetNode(RootTN, true);


            if (bClearNodes)
            {
                CSR.AI_Manager.AI.Nodes.Clear();
                CSR.AI_Manager.AI.Nodes0.Clear();
                CSR.AI_Manager.AI.Nodes1.Clear();

                CSR.AI_Manager.AI.Nodes2.Clear();

                CSR.AI_Manager.AI.Nodes3.Clear();

                CSR.AI_Manager.AI.Nodes4.Clear();

                CSR.AI_Manager.AI.Nodes5.Clear();

                CSR.AI_Manager.AI.Nodes6.Clear();

                CSR.AI_Manager.AI.Nodes7.Clear();

                CSR.AI_Manager.AI.Nodes8.Clear();

            }

            //Update the data for Exit STATE
            cb_ExitState.Items.Clear();
            // The exit-state choices are the names of every state currently in AI.States.
            foreach (SM_State state in CSR.AI_Manager.AI.States)
            {
                cb_ExitState.Items.Add(state.Name);
            }
            if (AI_Manager.AI.TeamName == null) AI_Manager.AI.TeamName = "";
            // A null team name is stored as "" so the root label never contains a null.
            RootTN.Text = AI_Manager.AI.TeamName + GetWorldString() + " Statements";
        }
        #endregion
        #endregion

        #region Operates (Basic Functions.)
        /// <summary>
        /// The order matters here: the condition and action panels build sensorCC and actuatorCC,
        /// which the tree's SetNode then reads, and clearing Pre_Meneuver keeps AfterSelect from
        /// validating a node of the previous tree.
        /// </summary>
        private void Load_StateMachine(bool bClearNodes)
        {
            Pre_Meneuver = null;
            LoadConditionPanel();
            LoadActionPanel();
            InitializeSTree(bClearNodes);
        }

        /// <summary>
        /// Writes the panel back into the selected node's SM_Node and returns false when there is
        /// no selection, the root is selected, the node has no Tag, or an actuator text is invalid.
        /// </summary>
        private bool UpdateData_Node()
        {
            if (tree_Strategy.SelectedNode == null) return false;
            if (tree_Strategy.SelectedNode.Parent == null) return false;

            // The node is recorded as the one being left, so AfterSelect can validate it and
            // reselect it if needed.
            Pre_Meneuver = tree_Strategy.SelectedNode;
            SM_Node ai_node = (SM_Node)tree_Strategy.SelectedNode.Tag;
            if (ai_node == null) return false; ;
            SM_State sm_state = ai_node.State;
            SM_Action sm_action = ai_node.Action;
            #region Save GUI to ST field

            foreach (SensorControlComponent cc in sensorCC)
            {
                // Controls of NumericUpDown type are stored as truncated integers, and text-box
                // controls are handled separately below.
                if (cc.Min_Ctl.GetType() == NUD_MIN_USL.GetType())
                {
                    sm_state.sensors[cc.index].ValMin = (int)((NumericUpDown)cc.Min_Ctl).Value;
                    sm_state.sensors[cc.index].ValMax = (int)((NumericUpDown)cc.Max_Ctl).Value;
                }
                // Text boxes hold values scaled by 100, so "2.5" is stored as 250, reversing
                // UpdateGUI_Node.
                if (cc.Min_Ctl.GetType() == tb_Time_Min.GetType())
                {
                    try
                    {
                        float f = Convert.ToSingle(((TextBox)cc.Min_Ctl).Text);
                        sm_state.sensors[cc.index].ValMin = (int)(f * 100);
                        f = Convert.ToSingle(((TextBox)cc.Max_Ctl).Text);
                        sm_state.sensors[cc.index].ValMax = (int)(f * 100);
                    }
                    catch
                    {
                        ((TextBox)cc.Min_Ctl).Text = "0";
                        // Text that fails to parse resets the pair to 0 and 1000, stored as 0 and
                        // 100000.
                        sm_state.sensors[cc.index].ValMin = 0;
                        ((TextBox)cc.Max_Ctl).Text = "1000";
                        sm_state.sensors[cc.index].ValMax = 100000;
                    }
                }
            }
            sm_state.Adv_State = tb_Adv_State.Text;
            sm_state.AndOr = (string)cb_AddOr.SelectedItem;
            // On Striker, the loaded-object range replaces whatever text came from tb_Adv_State.
            if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.Striker)
            {
                // The full range 0..6 counts as no condition, so Adv_State is emptied.
                if (this.NUD_MIN_LoadedObject.Value == 0 && this.NUD_MAX_LoadedObject.Value == 6)
                {
                    sm_state.Adv_State = "";
                }
                else
                {
                    sm_state.Adv_State = "/*LO" + this.NUD_MIN_LoadedObject.Value + this.NUD_MAX_LoadedObject.Value + "*/(LoadedObjects>=" + this.NUD_MIN_LoadedObject.Value + "&& LoadedObjects<=" + this.NUD_MAX_LoadedObject.Value + ")";
                    sm_state.AndOr = "&&";
                }
            }
            sm_action.Adv_Action = tb_Adv_Action.Text;

            // The type comes from the _ActionType field rather than from the radio buttons read
            // here.
            sm_action.type = _ActionType;

            sm_action.ExitState = (string)cb_ExitState.SelectedItem;
            sm_action.KeyAction = ((KeyActionItem)cb_KeyAction.SelectedItem).keyAct;
            sm_action.Duration = ((DurationItem)cb_Duration.SelectedItem).i;
            // Actuators are matched by control type name in the same way as in UpdateGUI_Node;
            // CheckBox is handled here, although UpdateGUI_Node has no CheckBox case.
            foreach (ActuatorControlComponet cc in actuatorCC)
            {
                int i = cc.index;
                if (cc.component.GetType().ToString().Contains("ComboBox"))
                {
                    sm_action.actuators[i].val = (int)((ComboBox)cc.component).SelectedItem;
                }
                else if (cc.component.GetType().ToString().Contains("NumericUpDown"))
                {
                    sm_action.actuators[i].val = (int)((NumericUpDown)cc.component).Value;
                }
                else if (cc.component.GetType().ToString().Contains("TextBox"))
                {
                    string str = ((TextBox)cc.component).Text;
                    try
                    {
                        // The parsed value is stored before the 255 limit is checked, so returning
                        // false leaves it, and every field written earlier, in the model.
                        int val = Convert.ToInt32(str);
                        sm_action.actuators[i].val = val;
                        if (val > 255)
                        {
                            MessageBox.Show((str + "exceeds 255"));
                            return false;
                        }
                    }
                    catch
                    { MessageBox.Show(str + " is not a value!"); return false; }
                }
                else if (cc.component.GetType().ToString().Contains("CheckBox"))
                {
                    // A checked box is saved as 1 and an unchecked box as 0.
                    if (((CheckBox)cc.component).Checked) sm_action.actuators[i].val = 1;
                    else sm_action.actuators[i].val = 0;
                }

            }
            #endregion

            return true;
        }

        /// <summary>
        /// Passes the checking on to AI_Manager.CheckStatement and, when the error text mentions
        /// test/ait.c, drops its first 14 characters before it is shown.
        /// </summary>
        private bool CheckStatement(string state, string action, ref string error_info)
        {
            bool isOk = CSR.AI_Manager.CheckStatement(state, action, ref error_info);
            //"In file included from d:/cs1/tools/robodesign_gui/buildAll_vc90_r/test/ait.c:221:"
            if (error_info != null && error_info.Contains("test/ait.c"))
                error_info = error_info.Remove(0, 14);
            return isOk;
        }

        /// <summary>
        /// Validates the text-box contents and the non-interrupt exit rule, showing a message and
        /// returning false on the first failure.
        /// </summary>
        private bool IsStatementOK()
        {
            string error_info = "";
            if (!CheckStatement(tb_Adv_State.Text, tb_Adv_Action.Text, ref error_info))
            {
                MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + error_info);
                return false;
            }
            //Exit condition must be set before switch to Non-Interrupt action
            if (_ActionType == ACTION_TYPE.NON_INTERRUPT && cb_ExitState.SelectedItem == null)
            {
                MessageBox.Show("The exit condition must be set for Non-Interrupt action.");
                return false;
            }
            return true;
        }

        #endregion

        #region Select Node Function

        
        /// <summary>
        /// CState 0 is normal selection, and the panel is saved into the node being left; any other
        /// value marks a programmatic reselection, which is moved on to state 2 with nothing saved.
        /// </summary>
        private void tree_Strategy_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

            if (CState == 0)
                UpdateData_Node();
            else
                CState = 2;
        }
        /// <summary>
        /// Returns the depth: 0 for the root, 1 to 3 for statement levels, and 4 for anything
        /// deeper.
        /// </summary>
        private int GetTreeLevel(TreeNode node)
        {
            if (node.Parent == null) return 0;

            node = node.Parent;
            if (node.Parent == null) return 1;
            node = node.Parent;

            if (node.Parent == null) return 2;
            node = node.Parent;
            if (node.Parent == null) return 3;
            else return 4;
        }
        /// <summary>
        /// Validates the node that was just left before loading the new one; the panel still shows
        /// the old node at this point, because SetNode has not yet run.
        /// </summary>
        private void tree_Strategy_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (CState == 0 && Pre_Meneuver != null && Pre_Meneuver != this.tree_Strategy.SelectedNode)
            {
                SM_Node sm_node = (SM_Node)Pre_Meneuver.Tag;
                string error_info = "";
                // The stored statements are checked here, meaning the values UpdateData_Node saved
                // during BeforeSelect.
                if (!(CheckStatement(sm_node.State.Adv_State, sm_node.Action.Adv_Action, ref error_info)))
                {
                    // Rollback trace: CState goes to 1, reselecting the old node raises
                    // BeforeSelect, which changes 1 to 2 and saves nothing, then the nested
                    // AfterSelect sees 2 and resets it to 0, and finally the message box appears.
                    CState = 1;
                    this.tree_Strategy.SelectedNode = Pre_Meneuver;

                    MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + error_info);
                    return;
                }
                //Exit condition must be set before switch to Non-Interrupt action
                if (_ActionType == ACTION_TYPE.NON_INTERRUPT && cb_ExitState.SelectedItem == null)
                {
                    CState = 1;
                    this.tree_Strategy.SelectedNode = Pre_Meneuver;
                    
                    MessageBox.Show("The exit condition must be set for Non-Interrupt action.");
                    return;
                }
            }
            // Level 0 turns off item 0 and level 3 turns off item 1; levels 1 and 2 enable both
            // before the node is loaded.
            if (CState == 0 && tree_Strategy.SelectedNode != null)
            {
                TreeNode cur_TreeNode = tree_Strategy.SelectedNode;
                int lev = GetTreeLevel(cur_TreeNode);
                if (lev == 0)
                {
                    Tree_Menu.Items[0].Enabled = false;
                    Tree_Menu.Items[1].Enabled = true;
                    SetNode(cur_TreeNode, true);
                }
                else if (lev == 3)
                {
                    Tree_Menu.Items[0].Enabled = true;
                    Tree_Menu.Items[1].Enabled = false;
                    SetNode(tree_Strategy.SelectedNode, false);
                }
                else
                {
                    Tree_Menu.Items[0].Enabled = true;
                    Tree_Menu.Items[1].Enabled = true;
                    SetNode(tree_Strategy.SelectedNode, false);
                }
            }
            else
                CState = 0;
        }
       
        #endregion

        #region State Buttons (Definition and Add State and operation.)
        /// <summary>
        /// Saves the current node and regenerates the AI action list before the modal state manager
        /// opens, then rebuilds the exit-state list from AI.States.
        /// </summary>
        private void bt_DefineState_Click(object sender, EventArgs e)
        {
            UpdateData_Node();
            // The state manager looks for the exit states in the AI's lists, so the shown
            // world's list takes the tree as it is now.
            AI_Manager.Generate_AI_ActionList(tree_Strategy.Nodes[0]);
            // The selection is remembered because clearing Items drops it; it is restored
            // afterwards by string equality against the rebuilt names.
            object item = cb_ExitState.SelectedItem;
            StateManagerFrm sManager = new StateManagerFrm();
            sManager.ShowDialog(this);
            sManager.Dispose();
            cb_ExitState.Items.Clear();
            foreach (SM_State state in CSR.AI_Manager.AI.States)
            {
                cb_ExitState.Items.Add(state.Name);
            }
            cb_ExitState.SelectedItem = item;
        }

        /// <summary>
        /// Creates a named state whose advanced condition and sensor ranges are copied from the
        /// panel as it is now, then adds it to the exit-state list and to AI.States.
        /// </summary>
        private void bt_Add_State_Click(object sender, EventArgs e)
        {
            AddStateFrm state = new AddStateFrm();
            if (state.ShowDialog(this) == DialogResult.OK)
            {
                SM_State new_state = new SM_State();
                new_state.Init();
                new_state.Name = state.StateName;
                new_state.Adv_State = tb_Adv_State.Text;

                // The conversion is the same as in UpdateData_Node, including the ×100 scaling for
                // text boxes and the 0 to 1000 fallback.
                foreach (SensorControlComponent cc in sensorCC)
                {
                    if (cc.Min_Ctl.GetType() == NUD_MIN_USL.GetType())
                    {
                        new_state.sensors[cc.index].ValMin = (int)((NumericUpDown)cc.Min_Ctl).Value;
                        new_state.sensors[cc.index].ValMax = (int)((NumericUpDown)cc.Max_Ctl).Value;
                    }
                    if (cc.Min_Ctl.GetType() == tb_Time_Min.GetType())
                    {
                        try
                        {
                            float f = Convert.ToSingle(((TextBox)cc.Min_Ctl).Text);
                            new_state.sensors[cc.index].ValMin = (int)(f * 100);
                            f = Convert.ToSingle(((TextBox)cc.Max_Ctl).Text);
                            new_state.sensors[cc.index].ValMax = (int)(f * 100);
                        }
                        catch
                        {
                            ((TextBox)cc.Min_Ctl).Text = "0";
                            new_state.sensors[cc.index].ValMin = 0;
                            ((TextBox)cc.Max_Ctl).Text = "1000";
                            new_state.sensors[cc.index].ValMax = 100000;
                        }
                    }
                }
                cb_ExitState.Items.Add(new_state.Name);
                CSR.AI_Manager.AI.States.Add(new_state);
            }
        }
        #endregion

        #region Tree View Operation (Addd)

        
        /// <summary>
        /// Saves the panel and checks the selected node's stored statements before a node is added;
        /// it returns true when nothing is selected or the node has no SM_Node.
        /// </summary>
        private bool BeforeAddNode()
        {
            UpdateData_Node();
            if (tree_Strategy.SelectedNode != null && tree_Strategy.SelectedNode.Tag != null)
            {
                SM_Node sm_node = (SM_Node)tree_Strategy.SelectedNode.Tag;
                if (sm_node == null) return true;

                string error_info = "";
                if (!(CheckStatement(sm_node.State.Adv_State, sm_node.Action.Adv_Action, ref error_info)))
                {
                    MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + error_info);
                    return false;
                }
                if (cb_ExitState != null)
                {
                    //Exit condition must be set before switch add Non-Interrupt action
                    if (_ActionType == ACTION_TYPE.NON_INTERRUPT && cb_ExitState.SelectedItem == null)
                    {
                        MessageBox.Show("The exit condition must be set for Non-Interrupt action.");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Inserts a new sibling right after the selected statement; the root cannot have siblings,
        /// and cancelling the name dialog adds nothing, although the panel has already been saved.
        /// </summary>
        private void addLeafAtCurrentLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BeforeAddNode() == false) return;
            if (tree_Strategy.SelectedNode.Parent == null)
            {
                MessageBox.Show("You can't add branch or leaf at root level, please add a branch or leaf under root level.");
                return;
            }
            TreeNode node = new TreeNode();
            using (NodeNameForm frm = new NodeNameForm())
            {
                if (DialogResult.Cancel == frm.ShowDialog(this)) return;
                node.Name = frm.mn_name;
                node.Text = frm.mn_name;
            }

            // Insert at Index + 1 places the node after the current one, so with the selected node
            // at index 2 the new node lands at 3.
            tree_Strategy.SelectedNode.Parent.Nodes.Insert(tree_Strategy.SelectedNode.Index + 1, node);
            tree_Strategy.SelectedNode.ExpandAll();
            // Changing the selection raises the select events, which save the old node and
            // validate it; SetNode then gives the new node its SM_Node if it has none yet and
            // loads it into the panel.
            tree_Strategy.SelectedNode = node;
            SetNode(node, false);
            bProjectSaved = false;
        }

        /// <summary>
        /// Adds a child as the first entry under the selected node, unless the selection is already
        /// at CSR.SM_AI.tree_max_depth.
        /// </summary>
        private void addLeafAtSubLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BeforeAddNode() == false) return;
            int lev = GetTreeLevel(tree_Strategy.SelectedNode);
            if (lev == CSR.SM_AI.tree_max_depth)
            {
                MessageBox.Show("Only 3 levels are supported!");
                return;
            }
            TreeNode node = new TreeNode();
            using (NodeNameForm frm = new NodeNameForm())
            {
                if (DialogResult.Cancel == frm.ShowDialog(this)) return;
                node.Name = frm.mn_name;
                node.Text = frm.mn_name;
            }

            // New children go to index 0, ahead of any existing children.
            tree_Strategy.SelectedNode.Nodes.Insert(0, node);
            tree_Strategy.SelectedNode.ExpandAll();
            tree_Strategy.SelectedNode = node;
            SetNode(node, false);

            bProjectSaved = false;
        }
        #endregion
        #region Tree View Operation (Modify)

        /// <summary>
        /// Asks for confirmation and then removes the selected statement and all of its children.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tree_Strategy.SelectedNode.Parent == null)
            {
                MessageBox.Show("The root TreeNode can't be removed!");
                return;
            }
            if (tree_Strategy.SelectedNode == null) return;
            if (MessageBox.Show("Do you want to remove the statement : " + tree_Strategy.SelectedNode.Text + "?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SM_Node sm_node = (SM_Node)tree_Strategy.SelectedNode.Tag;


                // The panel's advanced boxes and the node's own advanced condition, action and
                // State_Action are all blanked before the node is detached.
                tb_Adv_Action.Text = "";
                tb_Adv_State.Text = "";

                sm_node.State.Adv_State = "";
                sm_node.Action.Adv_Action = "";
                sm_node.Action.State_Action = "";

                tree_Strategy.SelectedNode.Remove();
                bProjectSaved = false;
            }
        }



        /// <summary>
        /// Saves the panel, renames the node through the name dialog, and leaves the tree unchanged
        /// if the dialog is cancelled.
        /// </summary>
        private void changeNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tree_Strategy.SelectedNode.Parent == null) return;
            if (tree_Strategy.SelectedNode == null) return;
            UpdateData_Node();

            using (NodeNameForm frm = new NodeNameForm(tree_Strategy.SelectedNode.Name))
            {
                if (DialogResult.Cancel == frm.ShowDialog(this)) return;

                tree_Strategy.SelectedNode.Name = frm.mn_name;
                tree_Strategy.SelectedNode.Text = frm.mn_name;
            }
            // SetNode copies the new TreeNode.Name into the SM_Node's Name, which keeps the two in
            // step.
            SetNode(tree_Strategy.SelectedNode, false);
            bProjectSaved = false;
        }

        /// <summary>
        /// Moves the selected statement one place down among its siblings; the last sibling stays
        /// where it is.
        /// </summary>
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tree_Strategy.SelectedNode == null) return;
            if (tree_Strategy.Parent == null) return;

            TreeNode pn = tree_Strategy.SelectedNode.Parent;
            if (tree_Strategy.SelectedNode.Index == pn.Nodes.Count - 1) return;
            UpdateData_Node();
            TreeNode tn = tree_Strategy.SelectedNode;
            int idx = tree_Strategy.SelectedNode.Index + 1;

            // After removal the later siblings shift up by one, so inserting at old Index + 1 puts
            // the node after its former next sibling: at index 1 of 4, the node is removed and
            // reinserted at 2.
            pn.Nodes.Remove(tree_Strategy.SelectedNode);
            pn.Nodes.Insert(idx, tn);
            tree_Strategy.SelectedNode = tn;
            tree_Strategy.SelectedNode.ExpandAll();
            SetNode(tree_Strategy.SelectedNode, false);
            bProjectSaved = false;
        }

        /// <summary>
        /// Moves the selected statement one place up; the first sibling stays where it is.
        /// </summary>
        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tree_Strategy.SelectedNode == null) return;
            if (tree_Strategy.Parent == null) return;
            if (tree_Strategy.SelectedNode.Index == 0) return;
            UpdateData_Node();
            TreeNode tn = tree_Strategy.SelectedNode;
            TreeNode pn = tree_Strategy.SelectedNode.Parent;
            int idx = tree_Strategy.SelectedNode.Index - 1;

            // Inserting at Index - 1 puts the node before its former previous sibling: a node at
            // index 2 is reinserted at 1.
            pn.Nodes.Remove(tree_Strategy.SelectedNode);
            pn.Nodes.Insert(idx, tn);
            tree_Strategy.SelectedNode = tn;
            tree_Strategy.SelectedNode.ExpandAll();
            SetNode(tree_Strategy.SelectedNode, false);
            bProjectSaved = false;
        }
        #endregion


        /// <summary>
        /// Starts a new project: it offers to save when statements exist, collects the project
        /// details, resets the AI and rebuilds the tree from it.
        /// </summary>
        private void bt_NewProject_Click(object sender, EventArgs e)
        {
            // Selecting the root first runs BeforeSelect, which saves the panel into the node
            // being left.
            tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
            if (tree_Strategy.Nodes[0].Nodes.Count > 0)
            {
                DialogResult result = MessageBox.Show("Would you like to save the current project?", "Confirm", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel) return;
                if (result == DialogResult.Yes)
                {
                    bt_Save_Strategy_Click(null, null);
                }
            }
            // Spaces are stripped from the old team name even if the dialog below is cancelled.
            if (AI_Manager.AI.TeamName != null) AI_Manager.AI.TeamName = AI_Manager.AI.TeamName.Replace(" ", "");
            using (CreateProjFrm fm = new CreateProjFrm("", "", "", ""))
            {
                // bNewProject is cleared before the dialog, so it ends up false whether or not the
                // dialog is confirmed.
                bNewProject = false;
                if (fm.ShowDialog(this) != DialogResult.OK) return;
                CSR.AI_Manager.AI.ProjectName = fm.pProjName; 
                CSR.AI_Manager.AI.ProjectFolder = fm.pProjFolder; 
                CSR.AI_Manager.AI.TeamName = fm.pTeamName; 
                CSR.AI_Manager.AI.TeamID = fm.pTeamID; 
                CSR.AI_Manager.AI.AIVersion = AIVersion;
                UpdateTeamName(fm.pTeamName);
            }
            //reset default parameters for AI Module
            CSR.AI_Manager.NewAI();
            // With the AI reset by NewAI, the old exit-state names and the tree's statement nodes
            // are cleared so that nothing from the previous project remains.
            cb_ExitState.Items.Clear();
            if(tree_Strategy.Nodes[0].Nodes != null)
            tree_Strategy.Nodes[0].Nodes.Clear();

            // The root's children are rebuilt from the freshly reset AI.
            CSR.AI_Manager.CreateTree(tree_Strategy.Nodes[0]);
            

            tree_Strategy.Nodes[0].Name = CSR.AI_Manager.AI.TeamName;
            tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
            SetNode(tree_Strategy.SelectedNode,true);
            tree_Strategy.SelectedNode.ExpandAll();
            tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + GetWorldString() + " Statements";
            // A new project starts out marked as saved, while the add, move, rename and delete
            // handlers clear this flag.
            bProjectSaved = true;
        }
    }
}
