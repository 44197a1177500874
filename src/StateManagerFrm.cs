/*
 * Edits a list of states whose conditions are min/max ranges over sensor pins, plus a free-text
 * advanced condition joined by an and/or operator. The constructor builds one of three control
 * layouts by platform AppID. On load, LoadConditionPanel binds each min/max control pair to a
 * sensor pin and fills sensorCC and AI_Manager.Sensors, then the list box is filled from
 * AI_Manager.AI.States. Switching the selection syntax-checks the advanced condition, writes the
 * controls back into the state left (pre_Node), then shows the new one. Closing saves the selected
 * state and rebuilds AI_Manager.AI.States from the list box order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CSR;
using CS.Base.Doc;

namespace RED_StateMachine
{
	public partial class StateManagerFrm : Form
	{
		/// <summary>
		/// The state whose values the controls currently show and will be written back into on the
		/// next selection change; it stays null until the first selection, which is also when the
		/// controls get enabled.
		/// </summary>
		private object pre_Node;

		/// <summary>
		/// Each layout method creates every control, so this must run before any handler; if AppID
		/// matches none of the three IDs, no layout method runs and the control fields stay
		/// unassigned.
		/// </summary>
		private void InitializeComponent_Inner()
		{
			if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.WORLDCUPU12) InitializeComponent_EN_U12();
			if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.SPADUN00) InitializeComponent_EN_UNV();
			if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.WORLDCUPU19) InitializeComponent_EN_U19();
		}

		public StateManagerFrm()
		{
			InitializeComponent_Inner();
		}

		private void bt_Add_Click(object sender, EventArgs e)
		{
			AddStateFrm myAddStateFrm = new AddStateFrm();
			if (myAddStateFrm.ShowDialog(this)==DialogResult.OK)
			{
			    SM_State newState = new SM_State();
                newState.Init();
				newState.Name = myAddStateFrm.StateName;

				lB_States.Items.Add(newState);
				// Selecting raises lB_States_SelectedIndexChanged, which saves the previously
				// shown state into its object and shows the new one; if the advanced condition
				// fails its syntax check, the selection goes back to the old state.
				lB_States.SelectedItem = newState;

				// The list box is the list that counts on close, because
				// StateManagerFrm_FormClosing rebuilds AI.States from it.
				AI_Manager.AI.States.Add(newState);
				UpdateGUI_ByState(newState);
			}
			myAddStateFrm.Dispose();
		}

		/// <summary>
		/// Update Data of "SM_State" object using the sequential sensor value of GUI Controls
		/// </summary>
		private bool UpdateData_ByGUI(SM_State ai_st)
		{
            // myCC.index is the slot that LoadConditionPanel assigned, so ai_st.sensors must be at
            // least as long as the number of bound pairs.
            for (int i = 0; i < sensorCC.Count; i++)
            {
                SensorControlComponent myCC = sensorCC[i];
                // The type comparison only asks whether the pair is a NumericUpDown; the decimal
                // Value is truncated to int.
                if (myCC.Min_Ctl.GetType() == NUD_MIN_USL.GetType())
                {
                    ai_st.sensors[myCC.index].ValMin = (int)((NumericUpDown)myCC.Min_Ctl).Value;
                    ai_st.sensors[myCC.index].ValMax = (int)((NumericUpDown)myCC.Max_Ctl).Value;
                }
                if (myCC.Min_Ctl.GetType() == tb_Time_Min.GetType())
                {
                    try
                    {
                        // Time is stored as hundredths in an int: "12.5" becomes 1250 and "1000"
                        // becomes 100000.
                        float ftmp = Convert.ToSingle(((TextBox)myCC.Min_Ctl).Text);
                        ai_st.sensors[myCC.index].ValMin = (int)(ftmp * 100.0f);

                        ftmp = Convert.ToSingle(((TextBox)myCC.Max_Ctl).Text);
                        ai_st.sensors[myCC.index].ValMax = (int)(ftmp * 100.0f);
                    }
                    catch
                    {
                        ((TextBox)myCC.Min_Ctl).Text = "0";
                        // An unparsable time resets both boxes to the full range, 0 and 1000,
                        // stored as 0 and 100000; setting Text raises TB_TextChanged_Time on those
                        // boxes.
                        ai_st.sensors[myCC.index].ValMin = 0;
                        ((TextBox)myCC.Max_Ctl).Text = "1000";
                        ai_st.sensors[myCC.index].ValMax = 100000;
                    }
                }
            }

			// AndOr is null when no operator is selected; the method returns true in every case.
			ai_st.Adv_State = tb_Adv_State.Text;
				ai_st.AndOr = (string)cb_AddOr.SelectedItem;

			return true;
		}

		/// <summary>
		///  Update GUI of "SM_State" object using the sequential sensor value of GUI Controls
		/// </summary>
		private void UpdateGUI_ByState(SM_State ai_st)
		{
			if (ai_st == null) return;

            foreach (SensorControlComponent myCC in sensorCC)
            {
                int i = myCC.index;
                // NumericUpDown pairs get the stored value directly, and setting Value outside the
                // control's Minimum..Maximum throws; writing Text also raises TextChanged, so
                // TB_TextChanged recolours the box. Time boxes show hundredths as seconds, so 1250
                // shows as "12.5".
                if (myCC.Min_Ctl.GetType() == NUD_MAX_CSL_B.GetType())
                {
                    ((NumericUpDown)myCC.Min_Ctl).Value = ai_st.sensors[i].ValMin;
                    ((NumericUpDown)myCC.Max_Ctl).Value = ai_st.sensors[i].ValMax;
                    ((NumericUpDown)myCC.Min_Ctl).Text = ai_st.sensors[i].ValMin.ToString();
                    ((NumericUpDown)myCC.Max_Ctl).Text = ai_st.sensors[i].ValMax.ToString();
                }
                else//TextBox
                {
                    ((TextBox)myCC.Min_Ctl).Text = (ai_st.sensors[i].ValMin / 100.0f).ToString();
                    ((TextBox)myCC.Max_Ctl).Text = (ai_st.sensors[i].ValMax / 100.0f).ToString();
                }
            }
			tb_Adv_State.Text = ai_st.Adv_State;

            // The combo items are " ||" with a leading space and "&&", so AndOr must equal one of
            // those strings exactly to be selected.
            cb_AddOr.SelectedItem = ai_st.AndOr;//advanced condition operator
		}

        /// <summary>
        /// When the platform has no coordinates, the range rows move onto a tighter grid, the PX
        /// and PY pairs are hidden, and the compass and time rows move up.
        /// </summary>
        private void LoadConditionPanelGUI()
        {
            if (!RscSYS.curPltfm.bHasCordinate)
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
            }

            // Replaces whatever background image the layout method set: the primary image for the
            // U12 and SPADUN00 IDs, the plain one otherwise.
            if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.WORLDCUPU12 || RscSYS.curPltfm.AppID == RscSYS.RSCAppID.SPADUN00)
                this.BackgroundImage = RED_StateMachine.Properties.Resources.AI_UI_BG_State_Primary;
            else
                this.BackgroundImage = RED_StateMachine.Properties.Resources.AI_UI_BG_State;
        }
        /// <summary>
        /// 显示传感器状态
        /// </summary>
		private void LoadConditionPanel()
		{   
            // Both lists are cleared first, so each call rebuilds the bindings from the current
            // pin interface.
            AI_Manager.Sensors.Clear();
            sensorCC.Clear();
            // Starts at -1 because it is incremented before use, giving the first accepted pin
            // slot 0.
            int curIndex = -1;
            List<Control> maxCtrls = new List<Control>();
            List<Control> minCtrls = new List<Control>();
            // The order of these fourteen pairs is the binding order: the n-th accepted pin,
            // taking InOut pins first and then Input pins, gets the n-th pair, and that position
            // is also its index into the state's sensors array.
            minCtrls.Add(NUD_MIN_SEN_STATE); maxCtrls.Add(NUD_MAX_SEN_STATE);
            minCtrls.Add(NUD_MIN_USF); maxCtrls.Add(NUD_MAX_USF);
            minCtrls.Add(NUD_MIN_USL); maxCtrls.Add(NUD_MAX_USL);
            minCtrls.Add(NUD_MIN_USR); maxCtrls.Add(NUD_MAX_USR);

            minCtrls.Add(NUD_MIN_CSL_R); maxCtrls.Add(NUD_MAX_CSL_R);
            minCtrls.Add(NUD_MIN_CSL_G); maxCtrls.Add(NUD_MAX_CSL_G);
            minCtrls.Add(NUD_MIN_CSL_B); maxCtrls.Add(NUD_MAX_CSL_B);

            minCtrls.Add(NUD_MIN_CSR_R); maxCtrls.Add(NUD_MAX_CSR_R);
            minCtrls.Add(NUD_MIN_CSR_G); maxCtrls.Add(NUD_MAX_CSR_G);
            minCtrls.Add(NUD_MIN_CSR_B); maxCtrls.Add(NUD_MAX_CSR_B);

            
            minCtrls.Add(NUD_MIN_PX); maxCtrls.Add(NUD_MAX_PX);
            minCtrls.Add(NUD_MIN_PY); maxCtrls.Add(NUD_MAX_PY);
            minCtrls.Add(NUD_MIN_COMPASS); maxCtrls.Add(NUD_MAX_COMPASS);

            minCtrls.Add(tb_Time_Min); maxCtrls.Add(tb_Time_Max);
            
            // The total number of pins, before any are filtered out, must equal the fourteen
            // control pairs, for example 4 in-out pins plus 10 input pins; otherwise nothing is
            // bound and a message appears only when there are input pins.
            if (minCtrls.Count !=
				AI_Manager.AI.MB_Interface.InputPins.Count
                + AI_Manager.AI.MB_Interface.InOutPins.Count)
            {
				if (AI_Manager.AI.MB_Interface.InputPins.Count > 0)
                    System.Windows.Forms.MessageBox.Show("Input Pin Error : MinMax GUI Controls");
            }
            else
            {
				foreach (ParameterDesp aPin in AI_Manager.AI.MB_Interface.InOutPins)
                {
                    // A skipped pin does not use a slot, so later pins move up one pair and the
                    // trailing pairs stay unbound.
                    if (aPin.Name == null || aPin.Name.Length < 1) continue;
					if (aPin.bInOut == InOut.IN) continue;

                    curIndex++;
                    SensorControlComponent myCC;
                    myCC.Min_Ctl = minCtrls[curIndex];
                    myCC.Max_Ctl = maxCtrls[curIndex];
                    myCC.Disp_Ctl = null;
                    myCC.index = curIndex;
                    myCC.Name = aPin.Name;

                    sensorCC.Add(myCC);
					// Added in the same order as sensorCC, so position i in AI_Manager.Sensors
					// matches the pair with index i.
					AI_Manager.Sensors.Add(aPin);
                }

				foreach (ParameterDesp aPin in AI_Manager.AI.MB_Interface.InputPins)
                {
                    if (aPin.Name == null || aPin.Name.Length < 1) continue;
					if (aPin.bInOut == InOut.IN) continue;

                    curIndex++;
                    SensorControlComponent myCC;
                    myCC.Min_Ctl = minCtrls[curIndex];
                    myCC.Max_Ctl = maxCtrls[curIndex];
                    myCC.Disp_Ctl = null;
                    myCC.index = curIndex;
                    myCC.Name = aPin.Name;

                    sensorCC.Add(myCC);
					AI_Manager.Sensors.Add(aPin);
                }

                //Set Text Changed eventHandle function of MaxMin GUI Control
                foreach (SensorControlComponent myCC in sensorCC)
                {
                    // Only NumericUpDown pairs get these handlers; the time boxes get their own
                    // handler below whether or not a pin was bound to them.
                    if (myCC.Min_Ctl.GetType() == NUD_MAX_CSL_B.GetType())//NumericUpDown
                    {
                        ((NumericUpDown)myCC.Min_Ctl).TextChanged += new EventHandler(TB_TextChanged);
                        ((NumericUpDown)myCC.Max_Ctl).TextChanged += new EventHandler(TB_TextChanged);
                        ((NumericUpDown)myCC.Min_Ctl).KeyPress += new KeyPressEventHandler(NUD_KeyPress);
                        ((NumericUpDown)myCC.Max_Ctl).KeyPress += new KeyPressEventHandler(NUD_KeyPress);
                    }
                }
                tb_Time_Min.TextChanged += new EventHandler(TB_TextChanged_Time);
                tb_Time_Max.TextChanged += new EventHandler(TB_TextChanged_Time);
            }
		}

        /// <summary>
        /// Lets through digits and backspace (char 8) only, so a minus sign or decimal point cannot
        /// be typed into the numeric boxes.
        /// </summary>
        private void NUD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Finds the bound time pair for the sender, keeps its value in 0..1000, and colours it
        /// white when it equals its default (0 for min, 1000 for max), lime when changed and red
        /// when the text cannot be parsed.
        /// </summary>
        private void TB_TextChanged_Time(object sender, EventArgs e)
        {
            TextBox changedTB = null;
            try
            {
                bool bMin = true;
                SensorControlComponent myCC = new SensorControlComponent();
                foreach (SensorControlComponent myCCVar in sensorCC)
                {
                    if (myCCVar.Min_Ctl == null || myCCVar.Max_Ctl == null) continue;
                    // Matches any control whose type name contains "TextBox".
                    if(myCCVar.Min_Ctl.GetType().ToString().Contains("TextBox"))
                    {
                        if ((TextBox)myCCVar.Max_Ctl == (TextBox)sender)
                        {
                            myCC = myCCVar;
                            changedTB = (TextBox)myCCVar.Max_Ctl;
                            bMin = false;
                            break;
                        }
                        else if ((TextBox)myCCVar.Min_Ctl == (TextBox)sender)
                        {
                            myCC = myCCVar;
                            changedTB = (TextBox)myCCVar.Min_Ctl;
                            break;
                        }
                    }
                }
                // Time boxes that were never bound in sensorCC are ignored.
                if (changedTB == null) return;
                String str_indiciate = "The value is from 0 to 1000.";
                // Empty text is left alone so the user can clear the box and retype.
                if (changedTB.Text == null || changedTB.Text.Length == 0)
                {
                    return;
                }

                float tmpDefVal = 0;
                if (!bMin) tmpDefVal = 1000;
                float ftmp = Convert.ToSingle(changedTB.Text);
                // Entering "2000" in the max box shows the message and resets it to "1000";
                // setting Text raises this handler again with an in-range value.
                if (ftmp < 0 || ftmp > 1000)
                {
                    MessageBox.Show(str_indiciate);

                    changedTB.Text = tmpDefVal.ToString();
                    ftmp = tmpDefVal;
                    return;
                }

                if (ftmp == tmpDefVal)
                    changedTB.ForeColor = Color.White;
                else
                    changedTB.ForeColor = Color.Lime;
            }
            catch (Exception)
            {
                changedTB.ForeColor = Color.Red;
            }

        }

		/// <summary>
		/// Finds the NumericUpDown pair holding the sender and commits typed text to Value at once;
		/// out-of-range text is ignored without a message, and non-numeric text shows the exception
		/// message.
		/// </summary>
		private void TB_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown changedNUD = null;
            try
            {
                bool bMin = true;
                foreach (SensorControlComponent myCC in sensorCC)
                {
                    if ((object)myCC.Max_Ctl == sender) 
                    {
                        changedNUD = (NumericUpDown)myCC.Max_Ctl;
                        bMin = false;
                        break;
                    }
                    else if ((object)myCC.Min_Ctl == sender) 
                    {
                        changedNUD = (NumericUpDown)myCC.Min_Ctl;
                        break;
                    }
                }
                if (changedNUD != null)
                {
                    String str_indiciate = "The value is from " + changedNUD.Minimum + " to "
                                                + (int)changedNUD.Maximum + ".";
                    if (changedNUD.Text == null || changedNUD.Text.Length == 0)
                    {
                        return;
                    }

                    int itmp = Convert.ToInt32(changedNUD.Text);
                    if (itmp < changedNUD.Minimum || itmp > changedNUD.Maximum)
                    {
                        return;
                    }
                    changedNUD.Value = itmp;

                    // White marks an unrestricted bound: a min at Minimum or a max at Maximum.
                    // With Maximum 255, a max box showing 255 is white and one showing 200 is
                    // lime.
                    if (bMin)
                    {
                        if (changedNUD.Value == changedNUD.Minimum)
                            changedNUD.ForeColor = Color.White;
                        else
                            changedNUD.ForeColor = Color.Lime;
                    }
                    else
                    {
                        if (changedNUD.Value == changedNUD.Maximum)
                            changedNUD.ForeColor = Color.White;
                        else
                            changedNUD.ForeColor = Color.Lime;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
		}

		private void StateManagerFrm_Load(object sender, EventArgs e)
		{
            // Must run first so sensorCC is populated before UpdateGUI_ByState reads it.
            LoadConditionPanel();
            
            // State Controls
			lB_States.Items.Clear();

			foreach (SM_State ai_st_tmp in AI_Manager.AI.States)
			{
				if (ai_st_tmp.Name == null || ai_st_tmp.Name == "")
					continue;
				lB_States.Items.Add(ai_st_tmp);
			}

			if (lB_States.Items.Count > 0)
			{
				// Selecting the last state raises SelectedIndexChanged with pre_Node still null,
				// which only enables the controls, so the state is shown explicitly on the next
				// line.
				lB_States.SelectedItem = lB_States.Items[lB_States.Items.Count - 1];
				UpdateGUI_ByState((SM_State)(lB_States.SelectedItem));
			}
            else
            {
                // With no states, the operator defaults to index 1, "&&".
                cb_AddOr.SelectedIndex = 1;
            }
		}

		private void AllVar_StripMenuItem_Click(object sender, EventArgs e)
		{
			// For a menu item, ToString returns its text, which is appended to the advanced
			// condition.
			tb_Adv_State.Text += sender.ToString();
		}

		private void bt_Delete_Click(object sender, EventArgs e)
		{
			int curIndex = lB_States.SelectedIndex;

			// A state is blocked from deletion while any node in any world names it, compared by
			// its ToString, as its exit state.
			if (lB_States.SelectedItem == null)
			{
				MessageBox.Show("Please select a state!");
			}
			else
			{
				// The statements of every world count, not only the shown world's.
				foreach (List<SM_Node> nodes in AI_Manager.AI.AllNodes)
				foreach (SM_Node ai_node_tmp in nodes)
				{
					if (ai_node_tmp.Action.ExitState == null)
						continue;
					if (ai_node_tmp.Action.ExitState.Equals(lB_States.SelectedItem.ToString()))
					{
						MessageBox.Show("You can't delete a condition which is used by your AI project!");
						return;
					}
				}
				// Only the list box changes here; AI.States is rebuilt from the list box when the
				// form closes.
				lB_States.Items.Remove(lB_States.SelectedItem);
				if (lB_States.Items.Count > 0)
				{
                    // The next selection stays near the removed one: with five items, deleting
                    // index 2 leaves four and selects the one that followed it at index 2, while
                    // deleting index 4 selects the new last item at index 3.
                    if (curIndex <= 0)
                        lB_States.SelectedItem = lB_States.Items[0];
                    else if (curIndex >= lB_States.Items.Count - 1)
                        lB_States.SelectedItem = lB_States.Items[lB_States.Items.Count - 1];
                    else
                        lB_States.SelectedItem = lB_States.Items[curIndex];
					
					UpdateGUI_ByState((SM_State)(lB_States.SelectedItem));
				}
			}
		}

		private void lB_States_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The first selection only enables the inputs; there is no previous state to save yet.
			if (pre_Node == null)
			{
				pre_Node = lB_States.SelectedItem;

                NUD_MAX_COMPASS.Enabled = true;
                NUD_MAX_CSL_B.Enabled = true;
                NUD_MAX_CSL_G.Enabled = true;
                NUD_MAX_CSL_R.Enabled = true;
                NUD_MAX_CSR_B.Enabled = true;
                NUD_MAX_CSR_G.Enabled = true;
                NUD_MAX_CSR_R.Enabled = true;
                NUD_MAX_PX.Enabled = true;
                NUD_MAX_PY.Enabled = true;
                NUD_MAX_SEN_STATE.Enabled = true;
                NUD_MAX_TEAMSTATE.Enabled = true;
                NUD_MAX_USF.Enabled = true;
                NUD_MAX_USL.Enabled = true;
                NUD_MAX_USR.Enabled = true;

                NUD_MIN_COMPASS.Enabled = true;
                NUD_MIN_CSL_B.Enabled = true;
                NUD_MIN_CSL_G.Enabled = true;
                NUD_MIN_CSL_R.Enabled = true;
                NUD_MIN_CSR_B.Enabled = true;
                NUD_MIN_CSR_G.Enabled = true;
                NUD_MIN_CSR_R.Enabled = true;
                NUD_MIN_PX.Enabled = true;
                NUD_MIN_PY.Enabled = true;
                NUD_MIN_SEN_STATE.Enabled = true;
                NUD_MIN_TEAMSTATE.Enabled = true;
                NUD_MIN_USF.Enabled = true;
                NUD_MIN_USL.Enabled = true;
                NUD_MIN_USR.Enabled = true;


                cb_AddOr.Enabled = true;
                tb_Time_Min.Enabled = true;
                tb_Time_Max.Enabled = true;
                
                tb_Adv_State.Enabled = true;
                bt_AdvCon_Edit.Enabled = true;
			}
			else
            {
                // Re-selecting the same item, including the revert at the syntax-check step,
                // returns here and so ends the re-entry.
                if (pre_Node == lB_States.SelectedItem) return;
                if (pre_Node != null)
                {
                    
                    try
                    {
                        string name = "";
                        // The name out-parameter receives the detail that is shown in the error
                        // message.
                        if (!AI_Manager.CheckStatement(tb_Adv_State.Text, "", ref name))
                        {
                            MessageBox.Show("Syntax Error : Advanced Condition or Action!\r\n" + name);
                            // The selection goes back and nothing is saved, so the user can
                            // correct the condition of the state they are still on.
                            lB_States.SelectedItem = pre_Node;
                        }
                        else
                        {
                            // The controls still hold the old state's values, so they are written
                            // back before the new state is loaded into them.
                            UpdateData_ByGUI((SM_State)(pre_Node));

                            pre_Node = lB_States.SelectedItem;
                            if (pre_Node != null)
                                UpdateGUI_ByState((SM_State)(pre_Node));
                        }
                    }
                    catch 
                    {
                        // Any exception while saving or loading also puts the selection back on
                        // the previous state.
                        if (pre_Node != null)
                            lB_States.SelectedItem = pre_Node;
                    }
                }
				
            }
        }

		/// <summary>
		/// Runs on any close, through Save or the title bar; the selected state is saved without a
		/// syntax check, then AI.States is replaced in list box order.
		/// </summary>
		private void StateManagerFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (lB_States.SelectedItem != null)
				UpdateData_ByGUI((SM_State)(lB_States.SelectedItem));
            AI_Manager.AI.States.Clear();
            foreach (SM_State ai_st_tmp in lB_States.Items)
            {
                AI_Manager.AI.States.Add(ai_st_tmp);
            }
		}

		private void bt_EXIT_Click(object sender, EventArgs e)
		{
			// The saving itself happens in StateManagerFrm_FormClosing.
			this.Close();
		}

		private void bt_AdvCon_Edit_Click(object sender, EventArgs e)
		{
			CodeEidtForm myCodeEidtForm = new CodeEidtForm(tb_Adv_State.Text);
			myCodeEidtForm.TopMost = true;
			myCodeEidtForm.ShowDialog();
			// The editor's result replaces the condition text once the modal dialog closes.
			tb_Adv_State.Text = myCodeEidtForm.GetCode();
			myCodeEidtForm.Dispose();
		}

		private void cb_AddOr_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (sender.GetType() != this.cb_AddOr.GetType()) return;
			ComboBox curCB = (ComboBox)sender;

			// e.Index is -1 when the edit area is drawn with nothing selected; then only the
			// background is painted.
			int myIndex = e.Index >= 0 ? e.Index : -1;

			// Required because cb_AddOr uses OwnerDrawFixed: the text is white, or gray while the
			// combo is disabled.
			Brush myBrush = Brushes.White;
			if (!curCB.Enabled)
				myBrush = Brushes.Gray;

			// Draw the background of the item.
			e.DrawBackground();
			if (curCB.Items.Count > 0 && myIndex >= 0)
                e.Graphics.DrawString(curCB.Items[myIndex].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
		}
	}
}
