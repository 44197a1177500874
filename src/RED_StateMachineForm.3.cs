/*
 * Loads, converts, saves and builds the robot AI project shown in this form, and handles the copy
 * and cut of statement tree nodes. A load goes through bt_Load_Strategy_Click, which checks the
 * file's version, and then through Inner_Load_Strategy. That method may first save the open
 * project, then converts older files, adds the default global variables and rebuilds tree_Strategy
 * from AI_Manager.AI. Saving and building share AI_Manager.AI's project folder and name, from
 * which the .smp, .c and .DLL paths are formed. Build saves the .smp before generating code, so
 * the generated files always follow a saved project. CopyItem keeps a deep copy of the chosen node
 * in CacheItem for a later paste.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using CS.Base.Doc;
using CSR;
using CS.Base.RobotDesign;

namespace RED_StateMachine
{
    /// <summary>
    /// Summary description for RED_StateMachineForm.
    /// </summary>
    public partial class RED_StateMachineForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds ten built-in global variables to AI_Manager.AI.GVariables, but only those whose
        /// name is not already there. Because of this, a project loaded from an older file gains
        /// any it lacks. A match is by exact, case-sensitive name only, so an existing "Duration"
        /// keeps its own type and initial value even if they differ from the default here.
        /// Variables already in the list keep their order, and missing defaults are appended in the
        /// order they are built below.
        /// </summary>
        private void UpdateDefaultGlobalVariable()
        {
            // Each entry is a new VariableDesp object, so no two list entries share an instance.
            // ArraryLength 0 marks each one as a plain scalar.
            List<VariableDesp> defs = new List<VariableDesp>();
            VariableDesp v = new VariableDesp();

            v.Name = "Duration";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "SuperDuration";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);
                        
            v = new VariableDesp();
            v.Name = "bGameEnd";
            v.VarType = VariableType.BOOL;
            v.ArraryLength = 0;
            v.InitialValue = "false";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "CurAction";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            // CurAction starts at -1, while every other integer default starts at 0.
            v.InitialValue = "-1";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "CurGame";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "SuperObj_Num";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "SuperObj_X";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "SuperObj_Y";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "Teleport";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            v = new VariableDesp();
            v.Name = "LoadedObjects";
            v.VarType = VariableType.INT;
            v.ArraryLength = 0;
            v.InitialValue = "0";
            defs.Add(v);

            // The inner loop keeps scanning after a match, but the result is only whether any name
            // matched.
            bool bFound = false;
            foreach (VariableDesp variable in defs)
            {
                bFound = false;
                foreach (VariableDesp v1 in AI_Manager.AI.GVariables)
                {
                    if (variable.Name.Equals(v1.Name))
                        bFound = true;
                }
                if (!bFound)
                    AI_Manager.AI.GVariables.Add(variable);
            }
        }

        /// <summary>
        /// Replaces the open project with the AI in fileName and rebuilds the statement tree for
        /// it. When bConvert is true, FVersion is the file's version, which is shown to the user.
        /// After confirmation, a backup is written and the data is converted to the form's
        /// AIVersion. Any loaded AI whose AIVersion is still not equal to the form's AIVersion is
        /// turned away with a message, and the tree is not rebuilt for it.
        /// </summary>
        private void Inner_Load_Strategy(string fileName, bool bConvert = false ,string FVersion="")
        {
            int state;
            // The prompt appears only when the root node already has child statements, so an empty
            // project is replaced without asking.
            if (tree_Strategy.Nodes[0].Nodes != null && tree_Strategy.Nodes[0].Nodes.Count > 0)
            {
                // Asked before the new AI is loaded, so choosing Yes saves the current project
                // under its own names and Cancel leaves it open as it is.
                DialogResult result = MessageBox.Show("Do you want to save the current project?", "Confirm", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                    return;
                if (result == DialogResult.Yes)
                {
                    // This runs the full save flow, which can show its own dialog. If the user
                    // cancels that dialog, loading still goes on.
                    bt_Save_Strategy_Click(null, null);
                }
            }

            if (!bConvert)
            {
                state = AI_Manager.LoadAI_NoForm(fileName);
            }
            else
            {
                // Answering No returns before the file is touched or loaded.
                if (MessageBox.Show("The loaded AI version(" + FVersion +") is different with the current version(" + AIVersion + ")!\r\n\r\nConvert to the current vsrsion may lose data,continue?", "Load AI", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                File.Copy(fileName, fileName + ".bak", true);

                state = AI_Manager.LoadAI_NoForm(fileName);
                // The conversion is chosen by platform. Rescue_Bear gets the region conversion and
                // also has its advanced code cleared. Rescue_Fish gets the region conversion
                // without that. Every other platform gets the coordinate clamp.
                if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.Rescue_Bear)
                    ConvertAI_Region3(true);
                else if (RscSYS.curPltfm.AppID == RscSYS.RSCAppID.Rescue_Fish)
                    ConvertAI_Region3(false);
                else
                    ConvertAI_Coordiate();

                // Stamping the current version is what lets a converted AI pass the version check
                // that follows.
                AI_Manager.AI.AIVersion = AIVersion;
            }


            // A failed load leaves the current project and its tree as they are.
            if (state < 0)
            {
                MessageBox.Show("Failed to load AI!");
                return;
            }

            // For a file loaded without conversion, this check is the only version gate, so a file
            // whose stored version is missing or different is not shown.
            if (AI_Manager.AI.AIVersion == null || !AI_Manager.AI.AIVersion.Equals(AIVersion))
            {
                MessageBox.Show("This AI version is not supported, please create a new AI");
                return;
            }

            if (state < 0)
                return;

            // The defaults are added only after the load and version checks have passed, so a
            // rejected file is never given them.
            UpdateDefaultGlobalVariable();

            string[] split = fileName.Split(new Char[] { '\\' });
            // The window title shows the loaded project's name.
            this.Text = AI_Manager.AI.ProjectName + " - CoSpace Robot AI Development Panel";
            if (state < 0)
            {
                this.Text = "CoSpace Robot AI Development Panel";
                MessageBox.Show("Failed to load project!\r\n The possible reason is that the interface of two projects is not same.");
                return;
            }
            if (fileName == string.Empty)
                return;

            // Load_StateMachine is called with false here, while LoadDefaultInterface calls it
            // with true.
            Load_StateMachine(false);

            //Update visual tree;
            string str3 = AI_Manager.AI.TeamName;
            // The team name is read before the tree is built and the world is switched, then
            // written back afterwards. A null name becomes an empty string, so the root node's
            // Name and Text never hold null.
            AI_Manager.CreateTree(tree_Strategy.Nodes[0]);
            lb_World1_Click(null,null);
            // The tree is cleared after the switch to world 1 and then built again, so the final
            // tree holds only what the last CreateTree call adds.
            if (tree_Strategy.Nodes[0].Nodes != null)
                tree_Strategy.Nodes[0].Nodes.Clear();
            
            AI_Manager.CreateTree(tree_Strategy.Nodes[0]);
            if (str3 == null)
                str3 = "";
            AI_Manager.AI.TeamName = str3;
            tree_Strategy.Nodes[0].Name = AI_Manager.AI.TeamName;

            // The root is selected and shown with SetNode, and every branch is expanded so the
            // whole loaded strategy is visible.
            tree_Strategy.SelectedNode = tree_Strategy.Nodes[0];
            this.SetNode(tree_Strategy.SelectedNode, true);
            tree_Strategy.SelectedNode.ExpandAll();
            bHasInialized = false;
            bHasInialized = true;
            // For example, team "Alpha" gives "Alpha" + GetWorldString() + " Statements".
            tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + this.GetWorldString() + " Statements";
            // Platforms without a world 1 are switched to world 2 as the last step, after the tree
            // has been built.
            if (!RscSYS.curPltfm.bHasWorld1)
                lb_World2_Click(null, null);
        }

        /// <summary>
        /// Reorders and rescales the statement data of every node in Nodes, Nodes0 and Nodes1, and
        /// the sensors of every interrupt state in States. Sensor 11 is moved to the front, which
        /// shifts sensors 0–10 up by one while sensor 13 stays at index 13. The range of that
        /// sensor is then multiplied by 100, for example 3..7 becomes 300..700. Each node needs at
        /// least 14 sensors and at least 4 actuators, or the indexing throws.
        /// </summary>
        private void ReassignStatements(SM_AI AI)
        {
            foreach (SM_Node node in AI.Nodes)
            {
                SM_Sensor stmp = node.State.sensors[11];
                node.State.sensors.RemoveAt(11);
                node.State.sensors.Insert(0, stmp);
                // This index is read after the move, so it addresses the same sensor as before the
                // move.
                node.State.sensors[13].ValMin *= 100;
                node.State.sensors[13].ValMax *= 100;
                for (int i = 0; i < node.State.sensors.Count; i++)
                {
                    // The stored index values are rewritten to match the new positions in the
                    // list.
                    node.State.sensors[i].index = i;
                }

                // The multiply comes before the divide, so for example a duration of 10 becomes 60
                // / 5 = 12.
                node.Action.Duration = node.Action.Duration * 6 / 5;
                // Actuator 3 moves to the front. Actuators 1 and 2 below are therefore the former
                // actuators 0 and 1, and their values are scaled by 20 (for example 5 becomes
                // 100).
                SM_Acuator atmp = node.Action.actuators[3];
                node.Action.actuators.RemoveAt(3);
                node.Action.actuators.Insert(0, atmp);
                node.Action.actuators[1].val *= 20;
                node.Action.actuators[2].val *= 20;
                for (int i = 0; i < node.Action.actuators.Count; i++)
                {
                    node.Action.actuators[i].index = i;
                }
            }
           // Same transformation as the loop above, applied to the nodes in Nodes0.
           foreach (SM_Node node in AI.Nodes0)
            {
                SM_Sensor stmp = node.State.sensors[11];
                node.State.sensors.RemoveAt(11);
                node.State.sensors.Insert(0, stmp);
                node.State.sensors[13].ValMin *= 100;
                node.State.sensors[13].ValMax *= 100;
                for (int i = 0; i < node.State.sensors.Count; i++)
                {
                    node.State.sensors[i].index = i;
                }

                node.Action.Duration = node.Action.Duration * 6 / 5;
                SM_Acuator atmp = node.Action.actuators[3];
                node.Action.actuators.RemoveAt(3);
                node.Action.actuators.Insert(0, atmp);
                node.Action.actuators[1].val *= 20;
                node.Action.actuators[2].val *= 20;
                for (int i = 0; i < node.Action.actuators.Count; i++)
                {
                    node.Action.actuators[i].index = i;
                }
            }
           // Same transformation again, applied to the nodes in Nodes1.
           foreach (SM_Node node in AI.Nodes1)
           {
               SM_Sensor stmp = node.State.sensors[11];
               node.State.sensors.RemoveAt(11);
               node.State.sensors.Insert(0, stmp);
               node.State.sensors[13].ValMin *= 100;
               node.State.sensors[13].ValMax *= 100;
               for (int i = 0; i < node.State.sensors.Count; i++)
               {
                   node.State.sensors[i].index = i;
               }

               node.Action.Duration = node.Action.Duration * 6 / 5;
               SM_Acuator atmp = node.Action.actuators[3];
               node.Action.actuators.RemoveAt(3);
               node.Action.actuators.Insert(0, atmp);
               node.Action.actuators[1].val *= 20;
               node.Action.actuators[2].val *= 20;
               for (int i = 0; i < node.Action.actuators.Count; i++)
               {
                   node.Action.actuators[i].index = i;
               }
           }
           //Interrupts
            foreach (SM_State state in AI.States)
            {
                // Interrupt states have no action, so only the sensor move, the sensor-13 scaling
                // and the reindexing apply here.
                SM_Sensor stmp = state.sensors[11];
                state.sensors.RemoveAt(11);
                state.sensors.Insert(0, stmp);
                state.sensors[13].ValMin *= 100;
                state.sensors[13].ValMax *= 100;
                for (int i = 0; i < state.sensors.Count; i++)
                {
                    state.sensors[i].index = i;
                }
            }
        }

        /// <summary>
        /// Converts a freshly loaded older AI for the two rescue platforms whose input pins 9 and
        /// 10 now range only up to 2. It sets those pin maxima, then clamps sensors 10 and 11 of
        /// every node in Nodes and Nodes1 to at most 2. For example, a range of 0..800 becomes
        /// 0..2, and 5..9 becomes 2..2. Every such node also loses its State_Action, and when bFS
        /// is true it loses its Adv_Action and Adv_State as well. An interface with fewer than 11
        /// input pins is left entirely unchanged.
        /// </summary>
        private void ConvertAI_Region3(bool bFS)
        {
            // Pins 9 and 10 are positions in InputPins, so at least 11 entries are needed before
            // indexing.
            if (AI_Manager.AI.MB_Interface.InputPins.Count < 11)
                return;

            //change team new mate value
            AI_Manager.AI.MB_Interface.InputPins[9].Max = 2;

            //change enemy_get_obj value
            AI_Manager.AI.MB_Interface.InputPins[10].Max = 2;
            // Only Nodes and Nodes1 are visited here. Interrupt states in AI.States and the nodes
            // in Nodes0 are not changed.
            foreach (SM_Node node in AI_Manager.AI.Nodes)
            {
                // The action code is cleared before the sensor-count check, so nodes with fewer
                // than 12 sensors still lose it.
                node.Action.State_Action = null;
                if (bFS)
                {
                    node.Action.Adv_Action = null;
                    node.State.Adv_State = null;
                }

                //change sensor setting
                if (node.State.sensors.Count < 12)
                    continue;

                // The minimum is clamped as well as the maximum, so a range lying wholly above 2
                // collapses to 2..2 rather than becoming inverted.
                if (node.State.sensors[10].ValMax > 2)
                    node.State.sensors[10].ValMax = 2;
                if (node.State.sensors[11].ValMax > 2)
                    node.State.sensors[11].ValMax = 2;
                if (node.State.sensors[10].ValMin > 2)
                    node.State.sensors[10].ValMin = 2;
                if (node.State.sensors[11].ValMin > 2)
                    node.State.sensors[11].ValMin = 2;
            }
            foreach (SM_Node node in AI_Manager.AI.Nodes1)
            {
                node.Action.State_Action = null;
                if (bFS)
                {
                    node.Action.Adv_Action = null;
                    node.State.Adv_State = null;
                }

                //change sensor setting
                if (node.State.sensors.Count < 12)
                    continue;

                if (node.State.sensors[10].ValMax > 2)
                    node.State.sensors[10].ValMax = 2;
                if (node.State.sensors[11].ValMax > 2)
                    node.State.sensors[11].ValMax = 2;
                if (node.State.sensors[10].ValMin > 2)
                    node.State.sensors[10].ValMin = 2;
                if (node.State.sensors[11].ValMin > 2)
                    node.State.sensors[11].ValMin = 2;
            }
        }

        /// <summary>
        /// Conversion used for platforms other than the two handled by ConvertAI_Region3: X and Y
        /// take the current platform's range (coordinates up to 1000, or regions up to 2), and
        /// saved X/Y ranges above it, in every world and state, are clamped to it.
        /// </summary>
        private void ConvertAI_Coordiate()
        {
            if (AI_Manager.AI.MB_Interface.InputPins.Count < 11)
                return;
            // For example, on a platform with coordinates a saved range of 0..1500 becomes
            // 0..1000. On a region platform, 0..1500 becomes 0..2, and ranges already within the
            // limit keep their values.
            int max = RscSYS.curPltfm.bHasCordinate ? 1000 : 2;

            //change team new mate value
            AI_Manager.AI.MB_Interface.InputPins[9].Max = max;

            //change enemy_get_obj value
            AI_Manager.AI.MB_Interface.InputPins[10].Max = max;

            // The states are copied into a new list, so adding the node states below does not
            // change AI.States. Interrupt states and the states of every node list are all clamped
            // in a single pass.
            List<SM_State> states = new List<SM_State>(AI_Manager.AI.States);
            foreach (List<SM_Node> nodes in AI_Manager.AI.AllNodes)
                foreach (SM_Node node in nodes)
                    states.Add(node.State);
            foreach (SM_State state in states)
            {
                // Only sensors 10 and 11 are clamped, and a state with fewer sensors has just the
                // indices that exist clamped.
                for (int i = 10; i < 12 && i < state.sensors.Count; i++)
                {
                    state.sensors[i].ValMin = Math.Min(state.sensors[i].ValMin, max);
                    state.sensors[i].ValMax = Math.Min(state.sensors[i].ValMax, max);
                }
            }
        }

        /// <summary>
        /// Asks for an AI file, checks its version and passes it to Inner_Load_Strategy. A null
        /// file name, meaning no file was chosen, ends the handler at once. CheckVersion returns -1
        /// for a version that cannot be loaded, 0 for one that must be converted, and any other
        /// value for a direct load.
        /// </summary>
        private void bt_Load_Strategy_Click(object sender, System.EventArgs e)
        {
            string smp = AI_Manager.GetAIFileName(_bDance);

            if (smp == null) return;

            // oldVersion starts as a copy of the form's version and is passed by ref, so
            // CheckVersion can write the file's version into it for the conversion prompt.
            string oldVersion = (string)AIVersion.Clone();
            int iConvert = CSR.AI_Manager.CheckVersion(smp, ref oldVersion);
            if (iConvert == -1)
                MessageBox.Show("Not supported old AI version.\r\n\r\nPlease create a new AI!");
            else
            {
                SM_AI current = AI_Manager.AI;
                if (iConvert == 0)
                    Inner_Load_Strategy(smp, true, oldVersion);
                else
                    Inner_Load_Strategy(smp);
                // Marked saved only when a project was loaded; a load cancelled or failed inside
                // Inner_Load_Strategy leaves the current project's state as it was.
                if (AI_Manager.AI != current)
                {
                    bNewProject = false;
                    bProjectSaved = true;
                }
            }
        }

        /// <summary>
        /// Sets the team name on the AI and relabels the root tree node with it. GP_SYS.Get is
        /// given the English and the Chinese form of the label.
        /// </summary>
        private void UpdateTeamName(string TeamName)
        {
            AI_Manager.AI.TeamName=TeamName;
            if (tree_Strategy.Nodes[0] != null)
            {
                tree_Strategy.Nodes[0].Name = AI_Manager.AI.TeamName;
                tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + GP_SYS.Get(" Statements", " 语句");
            } 
        }

        /// <summary>
        /// Saves the open project, or exports a build of it, after the statements pass
        /// IsStatementOK. A new project asks for names through CreateProjFrm and always uses action
        /// 0. An existing project uses SaveExportProjFrm, whose iAction chooses the action. Action
        /// 1 saves under the dialog's names. Action 0 saves under those names and stamps the
        /// current AIVersion. Any action above 1 writes the .smp, .c and .DLL under the dialog's
        /// names and then puts the project's own names back. A cancelled dialog returns without
        /// saving, and any exception is reported with a message, not rethrown.
        /// </summary>
        private void bt_Save_Strategy_Click(object sender, System.EventArgs e)
        {
            bool isWin = this.IsStatementOK();
            
            bool bResult;
            // UpdateData_Node runs even when the check failed, so edits still in the panel reach
            // the node data before anything is written.
            UpdateData_Node();
            if (!isWin)
            {
                MessageBox.Show("The Project is not saved");
                return;
            }

            CreateProjFrm frmSave=null;
            SaveExportProjFrm frmExport=null;
            try
            {
                int nSaveMethod = 0;
                
                if (bNewProject)
                {
                    // Spaces are removed from the team name before the dialog opens, for example
                    // "Red Team" becomes "RedTeam".
                    if (AI_Manager.AI.TeamName != null)
                        AI_Manager.AI.TeamName = AI_Manager.AI.TeamName.Replace(" ", "");// spaces not allowed for Project or Team name
                    frmSave = new CreateProjFrm("", "", "", "");
                    if (frmSave.ShowDialog(this) != DialogResult.OK)
                        return;
                    nSaveMethod = 0;
                }
                else
                {
                    frmExport = new SaveExportProjFrm(AI_Manager.AI.TeamID, AI_Manager.AI.TeamName, AI_Manager.AI.ProjectName, AI_Manager.AI.ProjectFolder);
                    if (frmExport.ShowDialog(this) != DialogResult.OK)
                        return;
                    nSaveMethod = frmExport.iAction;
                }
                // This is cleared once a dialog is accepted, before the save result is known.
                bNewProject = false;

                //Save
                if (nSaveMethod == 1)
                {
                    AI_Manager.AI.ProjectFolder = frmExport.pProjFolder;
                    AI_Manager.AI.ProjectName = frmExport.pProjName;
                    AI_Manager.AI.TeamID = frmExport.pTeamID;
                    AI_Manager.AI.TeamName = frmExport.pTeamName;
                    UpdateTeamName(frmExport.pTeamName);
                    // The .smp path is the folder followed by the name, with no separator added,
                    // so a folder of "C:\\AI\\" and a name "Bot" give "C:\\AI\\Bot.smp".
                    bResult = AI_Manager.SaveAIGUI(tree_Strategy.Nodes[0], AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".smp");

                    if (!bResult)
                    {
                        GP_SYS.Show("Error in Saving Program!", "保存程序错误！");
                        return;
                    }
                    this.Text = AI_Manager.AI.ProjectName + GP_SYS.Get(" - CoSpace Robot AI Development Panel", " - 酷思倍编程宝");
                    tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + " " + GP_SYS.Get(" Statements", " 语句");
                }
                else
                {
                    // The current names are kept here so that an export, which writes under other
                    // names, can restore them afterwards.
                    string sProjFolder = AI_Manager.AI.ProjectFolder;
                    string sProjName = AI_Manager.AI.ProjectName;
                    string sTeamID = AI_Manager.AI.TeamID;
                    string sTeamName = AI_Manager.AI.TeamName;

                    if (nSaveMethod == 0)
                    {
                        // Action 0 from the save/export dialog saves under that dialog's names too.
                        CreateProjFrm frmNames = frmSave ?? frmExport;
                        AI_Manager.AI.ProjectFolder = frmNames.pProjFolder;
                        AI_Manager.AI.ProjectName = frmNames.pProjName;
                        AI_Manager.AI.TeamName = frmNames.pTeamName;
                        AI_Manager.AI.TeamID = frmNames.pTeamID;
                    }
                    else
                    {
                        AI_Manager.AI.ProjectFolder = frmExport.pProjFolder;
                        AI_Manager.AI.ProjectName = frmExport.pProjName;
                        AI_Manager.AI.TeamName = frmExport.pTeamName;
                        AI_Manager.AI.TeamID = frmExport.pTeamID;
                    }

                    AI_Manager.AI.AIVersion = this.AIVersion;
                    bResult = AI_Manager.SaveAIGUI(tree_Strategy.Nodes[0], AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".smp");

                    if (!bResult)
                    {
                        GP_SYS.Show("Error in Saving Program!", "保存程序错误！");
                        return;
                    }

                    if (nSaveMethod > 0)
                    {
                        // A build error is reported, but the saved .smp remains and the names are
                        // still restored below.
                        bResult = AI_Manager.SaveAI_RSC(AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".c", AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".DLL", tree_Strategy.Nodes[0], "123456");

                        if (!bResult)
                        {
                            GP_SYS.Show("Build Error，Please check your program!", "编译错误，请检查程序！");
                        }

                        AI_Manager.AI.ProjectFolder = sProjFolder;
                        AI_Manager.AI.ProjectName = sProjName;
                        AI_Manager.AI.TeamName = sTeamName;
                        AI_Manager.AI.TeamID = sTeamID;
                    }
                    else
                    {
                        // Only action 0 changes the project's identity, so only then are the title
                        // and root label updated.
                        this.Text = AI_Manager.AI.ProjectName + GP_SYS.Get(" - CoSpace Robot AI Development Panel", " - 酷思倍编程宝");
                        UpdateTeamName(AI_Manager.AI.TeamName);
                    }
                }
                // An export writes a copy, so only a save of the project itself counts it as saved.
                if (nSaveMethod <= 1) bProjectSaved = true;
            }
            catch
            {
                GP_SYS.Show("Errors When save the project.", "保存工程错误.");
            }
            finally
            {
                // Both dialogs are disposed on every exit path, including the early returns and
                // the catch.
                if (frmSave != null) frmSave.Dispose();
                if (frmExport != null) frmExport.Dispose();
            }
        }

        /// <summary>
        /// Checks the statements, makes sure the project is saved, and generates the .c and .DLL
        /// files next to the .smp. It returns false when the check fails, when no project folder is
        /// set after the save flow, or when generation fails. Its callers depend on a true result
        /// meaning the .DLL path is ready to use.
        /// </summary>
        private bool Build()
        {
            if (!IsStatementOK())
                return false;
            UpdateData_Node();
            bool bResult;

            //save current project
            if (!File.Exists(AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".smp"))
            {
                bt_Save_Strategy_Click(null, null);
                if (AI_Manager.AI.ProjectFolder == null || AI_Manager.AI.ProjectFolder.Length == 0)
                    return false;
            }
            else
            {
                // An existing .smp is overwritten quietly with the current version stamp, and the
                // result of this save is not checked.
                AI_Manager.AI.AIVersion = this.AIVersion;
                AI_Manager.SaveAIGUI(tree_Strategy.Nodes[0], AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".smp");
            }

            bResult = AI_Manager.SaveAI_RSC(AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".c", AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".DLL", tree_Strategy.Nodes[0], "123456");

            return bResult;
        }

        /// <summary>
        /// Builds the project and reports where the files were written. Only a successful build
        /// marks the project as saved.
        /// </summary>
        private void bt_SaveRealAI_Click(object sender, System.EventArgs e)
        {
            bool bResult = Build();
            if (bResult)
            {
                MessageBox.Show("Build successfully!\r\n\r\n" + AI_Manager.AI.ProjectName + ".DLL, and " + AI_Manager.AI.ProjectName + ".c are generated in " + AI_Manager.AI.ProjectFolder + ".");
                bProjectSaved = true;
            }
            else
            {
                MessageBox.Show("Build unsuccessfully!\r\n\r\n");
            }
        }

        /// <summary>
        /// Lets the user edit the current game's local variables.
        /// </summary>
        private void bt_Add_LocalVariables_Click(object sender, System.EventArgs e)
        {
            List<VariableDesp> defs = new List<VariableDesp>();
            if (AI_Manager.AI.Game.Variables != null)
            {
                // A null list is treated as empty, so choosing OK then installs a new list holding
                // only what was added in the dialog.
                foreach (VariableDesp v in AI_Manager.AI.Game.Variables)
                    defs.Add(v.Clone());
            }
            // The dialog edits copies, so every change waits for OK.
            AddVariableForm frm=new AddVariableForm(ref defs);

            frm.Text = "Add Local Variables";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                AI_Manager.AI.Game.Variables = defs;
        }

        /// <summary>
        /// Builds the motherboard interface from the components of _re_inf and installs it through
        /// AI_Manager.UpdateMBI, then resets the state machine and the tree menu. Components marked
        /// IO are skipped. SUPEROBJ_COORD goes to InOutPins, and the others go to InputPins or
        /// OutputPins according to their InOut value. Pins keep the order of the components, so the
        /// InputPins positions used by the conversions (9 and 10) depend on that order. If building
        /// the interface throws, a message is shown and nothing is installed or reset.
        /// </summary>
        private void LoadDefaultInterface()
        {
            MotherBoard_Interface mb_inf = new MotherBoard_Interface();
            try
            {
                mb_inf.InputPins.Clear();
                mb_inf.OutputPins.Clear();
                mb_inf.InOutPins.Clear();
                foreach (RE_Component component in _re_inf.Components)
                {
                    if (component.InOut == CS.Base.RobotDesign.InOut.IO)
                        continue; //not task component, inout pins

                    ParameterDesp parameter = new ParameterDesp();
                    // On platforms with coordinates, the X and Y coordinate pins are kept in the
                    // interface but hidden from the GUI.
                    if (RscSYS.curPltfm.bHasCordinate
                        && (component.Component == COMPONENT_ENUM.COORD_X || component.Component == COMPONENT_ENUM.COORD_Y))
                    {
                        parameter.bHideFromGUI = true;
                    }
                    parameter.Max = component.Max;
                    parameter.Min = component.Min;
                    parameter.Name = component.Name1;
                    parameter.PictureFile = component.PictureFile;
                    parameter.Text = component.Text;
                    parameter.VarType = VariableType.INT;
                    parameter.CompID = (int)component.Component;
                    parameter.Pin = (int)component.Pin1;

                    // This check comes before the INPUT and OUTPUT checks, so the super-object
                    // coordinate always becomes an in/out pin whatever its declared direction. It
                    // is added as a clone marked INOUT.
                    if (component.Component == COMPONENT_ENUM.SUPEROBJ_COORD)
                    {
                        ParameterDesp parameterOut = parameter.Clone();
                        parameterOut.bInOut = CSR.InOut.INOUT;
                        mb_inf.InOutPins.Add(parameterOut);
                    }
                    else if (component.InOut == CS.Base.RobotDesign.InOut.INPUT)
                    {
                        parameter.bInOut = CSR.InOut.INPUT;
                        mb_inf.InputPins.Add(parameter);
                    }
                    else if (component.InOut == CS.Base.RobotDesign.InOut.OUTPUT)
                    {
                        parameter.bInOut = CSR.InOut.OUTPUT;
                        mb_inf.OutputPins.Add(parameter);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Failed to load Robot Interface!");
                return;
            }
            if (mb_inf == null)
                return;
            AI_Manager.UpdateMBI(mb_inf);

            
            Load_StateMachine(true);
            cb_ExitState.Items.Clear();
            // After the reset, only menu items 1 and 3 are enabled. Item 4 stays disabled until
            // CopyItem enables it.
            Tree_Menu.Items[0].Enabled = false;
            Tree_Menu.Items[1].Enabled = true;
            Tree_Menu.Items[2].Enabled = false;
            Tree_Menu.Items[3].Enabled = true;
            Tree_Menu.Items[4].Enabled = false;
            Tree_Menu.Items[5].Enabled = false;
            Tree_Menu.Items[6].Enabled = false;
            Tree_Menu.Items[7].Enabled = false;
            Tree_Menu.Items[8].Enabled = false;
           }


        /// <summary>
        /// Edits the global variables on copies, so nothing changes unless OK is chosen. A null
        /// list is treated as empty.
        /// </summary>
        private void bt_Add_GlobalVariables_Click(object sender, System.EventArgs e)
        {
            List<VariableDesp> defs = new List<VariableDesp>();
            if (AI_Manager.AI.GVariables != null)
            {
                foreach (VariableDesp v in AI_Manager.AI.GVariables)
                    defs.Add(v.Clone());
            }
            AddVariableForm frm = new AddVariableForm(ref defs);

            frm.Text = "Add Variables";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                AI_Manager.AI.GVariables = defs;
            frm.Dispose();
        }

        /// <summary>
        /// Applies whatever Team_Name holds after the dialog closes, whichever way it was closed,
        /// and relabels the root node with the world string.
        /// </summary>
        private void bt_TeamName_Click(object sender, System.EventArgs e)
        {
            TeamNameForm frm = new TeamNameForm();
            frm.Team_Name = AI_Manager.AI.TeamName;
            frm.ShowDialog();
            AI_Manager.AI.TeamName = frm.Team_Name;
            if (tree_Strategy.Nodes[0] != null)
            {
                tree_Strategy.Nodes[0].Name = AI_Manager.AI.TeamName;
                tree_Strategy.Nodes[0].Text = AI_Manager.AI.TeamName + GetWorldString() + " Statements";
            }
        }

        /// <summary>
        /// Opens the advanced-condition code in an editor kept on top, and writes the editor's code
        /// back into the text box once it closes.
        /// </summary>
        private void bt_AdvCon_Edit_Click(object sender, System.EventArgs e)
        {
            CodeEidtForm frm = new CodeEidtForm(tb_Adv_State.Text);
            frm.TopMost = true;
            frm.ShowDialog(this);
            tb_Adv_State.Text = frm.GetCode();
            frm.Dispose();
        }

        /// <summary>
        /// Same as the condition editor, but for the advanced-action code box.
        /// </summary>
        private void bt_AdvAct_Edit_Click(object sender, System.EventArgs e)
        {
            CodeEidtForm frm = new CodeEidtForm(tb_Adv_Action.Text);
            frm.TopMost = true;
            frm.ShowDialog(this);
            tb_Adv_Action.Text = frm.GetCode();
            frm.Dispose();
        }

        /// <summary>
        /// Opens the project's generated .c file with the program associated with .c files. It only
        /// works after a build has created the file, and any exception is shown as a message.
        /// </summary>
        private void bt_CSharp_Click(object sender, System.EventArgs e)
        {
            try
            {
                string str4 = AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".c";
                if (File.Exists(str4))
                {
                    if (!FileAssociation.IsAssociated(".c"))
                    {
                        MessageBox.Show("Please set a default application for opening \".c\" file, such as Visual Studio or Notepad");
                        return;
                    }
                    // Starting a Process whose FileName is a document opens it through the shell
                    // association, which is why the association is checked first.
                    Process p = new Process();
                    p.StartInfo.FileName = str4;
                    p.Start();
                }
                else
                {
                    MessageBox.Show("Please create and build your AI!");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the help for the current platform from the document folder, trying a PDF first and
        /// then a CHM. For example, AppID Rescue_Bear gives "Rescue\\RSC_Rescue_Bear.pdf", or
        /// "Rescue\\RSC_Rescue_BearCN.pdf" for the Chinese text. A file is opened only if its type
        /// has a default application.
        /// </summary>
        private void bt_Help_Click(object sender, System.EventArgs e)
        {
            try
            {
                string HelpFile = GP_SYS.Get("Rescue\\RSC_" + RscSYS.curPltfm.AppID + ".pdf", "Rescue\\RSC_" + RscSYS.curPltfm.AppID + "CN.pdf");
                HelpFile = CSF.GetFullFile(HelpFile, CSFolder.PF_Doc);
                if (File.Exists(HelpFile))
                {
                    if (!FileAssociation.IsAssociated(".pdf"))
                    {
                        GP_SYS.Show("Please set a default application for opening \".pdf\" file.", "请设置打开\"*.pdf\"文件的默认应用 .");
                        return;
                    }
                    Process p = new Process();
                    p.StartInfo.FileName = HelpFile;
                    p.Start();
                }
                else
                {
                    HelpFile = GP_SYS.Get("Rescue\\RSC_" + RscSYS.curPltfm.AppID + ".chm", "Rescue\\RSC_" + RscSYS.curPltfm.AppID + "CN.chm");

                    HelpFile = CSF.GetFullFile(HelpFile, CSFolder.PF_Doc);
                    if (File.Exists(HelpFile))
                    {
                        if (!FileAssociation.IsAssociated(".chm"))
                        {
                            GP_SYS.Show("Please set a default application for opening \".chm\" file.", "请设置打开\"*.chm\"文件的默认应用 .");
                            return;
                        }
                        Process p = new Process();
                        p.StartInfo.FileName = HelpFile;
                        p.Start();
                    }
                    else
                        GP_SYS.Show("Help file is not exist!", "帮助文件不存在");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by both play buttons: it builds the AI, stores the .DLL path in AIDLL and closes
        /// the form. bTestingBlue stays true unless the sender is bt_PlayAIRed. A failed build
        /// returns before either field is set, and a missing .DLL keeps the form open.
        /// </summary>
        private void bt_PlayAI_Click(object sender, System.EventArgs e)
        {
            bool bResult = Build();
            if (!bResult)
                return;
            bTestingBlue = true;
            AIDLL = AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName + ".DLL";
            if (!File.Exists(AIDLL))
            {
                MessageBox.Show("AI File is not existing!");
            }
            else
            {
                if (bt_PlayAIRed.Equals(sender))
                    bTestingBlue = false;
                this.Close();
            }
        }

        /// <summary>
        /// Opens the uploader with the generated .c file, or with an empty path if it has not been
        /// built yet. The core type is Botnroll for a programming board and VRBot for any other bot
        /// type.
        /// </summary>
        private void bt_Uploader_Click(object sender, System.EventArgs e)
        {
            ArduinoUploaderFrm frmUploader;
            string file = AI_Manager.AI.ProjectFolder + AI_Manager.AI.ProjectName  + ".c";
            if (!File.Exists(file))
                file = "";

            if (RscSYS.curPltfm.BotType== RscSYS.BotType.Programming_Board)
                frmUploader = new ArduinoUploaderFrm(file,ArduinoUploaderFrm.CoreType.Botnroll);
            else
                frmUploader = new ArduinoUploaderFrm(file, ArduinoUploaderFrm.CoreType.VRBot);
            frmUploader.bDance = _bDance;
            frmUploader.ShowDialog();
            frmUploader.Dispose();
        }

        /// <summary>
        /// Saves a deep copy of the selected tree node in CacheItem, together with where it came
        /// from: the tree level, the method, the world (stored as _WorldID - 1, so world 1 gives 0)
        /// and the source node. No selection, or a cut at the root, clears CacheItem.Node and
        /// stops.
        /// </summary>
        private void CopyItem(CopyMethod method)
        {
            // Pending edits are written to the node tags first, so the copy includes them.
            UpdateData_Node();

            if (tree_Strategy.SelectedNode == null)
            {
                CacheItem.Node = null;
                MessageBox.Show("Please select a node!");
                return;
            }
            TreeNode node_selected = tree_Strategy.SelectedNode;
            int nLevel = GetTreeLevel(node_selected);
            if (nLevel == 0 && method == CopyMethod.Cut)
            {
                CacheItem.Node = null;
                MessageBox.Show("Cut at root level is not allowed!");
                return;
            }

            CacheItem.bCopySubItems = false;
            // A root copy always includes its children. Deeper nodes ask only when they have
            // children, and they default to the node alone.
            if (nLevel == 0)
                CacheItem.bCopySubItems = true;
            else
            {
                if (node_selected.Nodes.Count > 0)
                {
                    if (MessageBox.Show("Copy Sub Items?", "Copy", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        CacheItem.bCopySubItems = true;
                }
            }
            CacheItem.TreeLevel = nLevel;
            CacheItem.Method = method;
            CacheItem.GameID = _WorldID - 1;
            CacheItem.SelectedNode = node_selected;

            CacheItem.Node = new TreeNode();
            CacheItem.Node.Text = node_selected.Text;
            CacheItem.Node.Name = node_selected.Name;
            if (node_selected.Tag == null)
                CacheItem.Node.Tag = null;
            else
            {
                SM_Node sm_node=(SM_Node)node_selected.Tag;
                // The tag is cloned, so later edits to the source node do not change the cached
                // copy.
                CacheItem.Node.Tag = sm_node.Clone();
            }

            if (CacheItem.bCopySubItems)
                CopyTreeNode(ref CacheItem.Node, node_selected);

            // A cut removes the selected node only after the copy is complete.
            if (CacheItem.Method == CopyMethod.Cut)
                tree_Strategy.SelectedNode.Remove();
            
            // Menu item 4 is enabled once something has been cached.
            Tree_Menu.Items[4].Enabled = true;
       }

        /// <summary>
        /// Recursively copies every child of cur_node, depth first, into cache_node, cloning each
        /// SM_Node tag. Each child is finished, with all its own children, before it is added. A
        /// null argument, or a node with no children, adds nothing.
        /// </summary>
        private void CopyTreeNode(ref TreeNode cache_node, TreeNode cur_node)
        {
            if (cache_node == null)
                return;
            if (cur_node == null)
                return;
            if (cur_node.Nodes == null || cur_node.Nodes.Count==0)
                return;

            foreach (TreeNode node in cur_node.Nodes)
            {                
                TreeNode new_node = new TreeNode();
                new_node.Text = node.Text;
                new_node.Name = node.Name;
                if (node.Tag == null)
                    new_node.Tag = null;
                else
                {
                    SM_Node sm_node = (SM_Node)node.Tag;
                    new_node.Tag = sm_node.Clone();
                }
                CopyTreeNode(ref new_node, node);
                cache_node.Nodes.Add(new_node);
            }
        }
        /// <summary>
        /// Caches a copy of the selected node, leaving the tree unchanged.
        /// </summary>
        private void TreeStripMenuItem_Copy_Click(object sender, System.EventArgs e)
        {
            CopyItem(CopyMethod.Copy);
        }

        /// <summary>
        /// Caches the selected node and removes it from the tree.
        /// </summary>
        private void TreeStripMenuItem_Cut_Click(object sender, System.EventArgs e)
        {
            CopyItem(CopyMethod.Cut);
        }

    }
}
