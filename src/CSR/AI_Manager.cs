using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using RED_StateMachine;

namespace CSR
{
    /// <summary>
    /// Holds the open project and moves it between the editor's tree, the project file and the
    /// generated program.
    /// </summary>
    public static partial class AI_Manager
    {
        public static SM_AI AI = new SM_AI();

        /// <summary>
        /// The pins the condition panel binds, in control order; the panels fill this list.
        /// </summary>
        public static List<ParameterDesp> Sensors = new List<ParameterDesp>();

        /// <summary>
        /// The pins the action panel binds, in control order; the panels fill this list.
        /// </summary>
        public static List<ParameterDesp> Actions = new List<ParameterDesp>();

        /// <summary>
        /// Starts a new project on the names the form has just set: no statements or states. The
        /// interface, the function names and the global variables stay.
        /// </summary>
        public static void NewAI()
        {
            List<VariableDesp> variables = new List<VariableDesp>(AI.GVariables);
            AI.Init();
            AI.GVariables.AddRange(variables);
        }

        public static void UpdateMBI(MotherBoard_Interface mb_inf)
        {
            AI.MB_Interface = mb_inf;
        }

        /// <summary>
        /// Game 0 is world 1.
        /// </summary>
        public static void SetCurrentGame(int game)
        {
            AI.CurGame = game;
        }

        /// <summary>
        /// Adds the statements of the current game under root, nested as they were saved.
        /// </summary>
        public static void CreateTree(TreeNode root)
        {
            TreeNode[] parents = new TreeNode[SM_AI.tree_max_depth + 1];
            parents[0] = root;
            foreach (SM_Node node in AI.Nodes)
            {
                TreeNode tn = new TreeNode(node.Name);
                tn.Name = node.Name;
                tn.Tag = node;
                parents[node.Level - 1].Nodes.Add(tn);
                parents[node.Level] = tn;
            }
        }

        /// <summary>
        /// Makes the statements under root, in tree order, the current game's list.
        /// </summary>
        public static void Generate_AI_ActionList(TreeNode root)
        {
            AI.Nodes.Clear();
            AddNodes(root.Nodes, 1);
        }

        private static void AddNodes(TreeNodeCollection nodes, int level)
        {
            foreach (TreeNode tn in nodes)
            {
                SM_Node node = (SM_Node)tn.Tag;
                node.Name = tn.Name;
                node.Level = level;
                AI.Nodes.Add(node);
                AddNodes(tn.Nodes, level + 1);
            }
        }

        /// <summary>
        /// Asks for a project file; null when the user cancels.
        /// </summary>
        public static string GetAIFileName(bool bDance)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "AI Project (*.smp)|*.smp";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return null;
                return dlg.FileName;
            }
        }

        /// <summary>
        /// Reads the version of a project file into version, which holds the current version when
        /// called. Returns 1 for the current version, 0 for this editor's version of another
        /// platform, which loads converted, and -1 for a file that is not such a project.
        /// </summary>
        public static int CheckVersion(string file, ref string version)
        {
            string current = version;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlNode node = doc.SelectSingleNode("/SM_AI/AIVersion");
                if (node == null)
                    return -1;
                version = node.InnerText;
            }
            catch
            {
                return -1;
            }
            if (version == current)
                return 1;
            if (version.StartsWith(current.Substring(0, current.IndexOf(':') + 1)))
                return 0;
            return -1;
        }

        /// <summary>
        /// Makes the project in file the open one; below 0 when it can't be read.
        /// </summary>
        public static int LoadAI_NoForm(string file)
        {
            try
            {
                AI = (SM_AI)BRASAREL.Archive.Load_XMLObj(file, typeof(SM_AI));
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Takes the current game's statements from the tree and writes the whole project to file.
        /// </summary>
        public static bool SaveAIGUI(TreeNode root, string file)
        {
            Generate_AI_ActionList(root);
            try
            {
                using (StreamWriter writer = new StreamWriter(file))
                    new XmlSerializer(typeof(SM_AI)).Serialize(writer, AI);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the advanced condition (a true/false expression) and action (statements) of a
        /// statement with the code analyser; empty text is fine. error_info names the one that
        /// failed and why.
        /// </summary>
        public static bool CheckStatement(string condition, string action, ref string error_info)
        {
            if (!string.IsNullOrEmpty(condition) && CodeAnalyser.IsStatements(condition) != SyntaxEelement.BOOL)
            {
                error_info = "Advanced Condition: \"" + condition + "\" is not a true/false expression of numbers, sensors and variables with matching brackets.";
                return false;
            }
            if (!string.IsNullOrEmpty(action) && CodeAnalyser.IsStatements(action) != SyntaxEelement.STATEMENT)
            {
                error_info = "Advanced Action: \"" + action + "\" is not a list of statements (assignments ended by ';', if/else, braces) of sensors, actuators and variables with matching brackets.";
                return false;
            }
            return true;
        }
    }
}
