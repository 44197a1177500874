using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CSR
{
    /// <summary>
    /// Default statements are interrupt actions, Non-Interrupt ones persistent and Super ones
    /// superior: each pair is one value under two names.
    /// </summary>
    public enum ACTION_TYPE
    {
        Nothing, INTERRUPT, NON_INTERRUPT, SUPER_INTERRUPT,
        EphemeralAction = INTERRUPT, PersistentAction = NON_INTERRUPT, SuperiorAction = SUPER_INTERRUPT
    }

    public enum VariableType { INT, BOOL, Int = INT, Bool = BOOL }

    /// <summary>
    /// IN marks a pin that takes no control in the panels.
    /// </summary>
    public enum InOut { INPUT, OUTPUT, INOUT, IN }

    public enum FunctionType { General }

    /// <summary>
    /// The key-action list shows these in order, so a value is its index there. The three that
    /// the obstacle course leaves out come last, so its indexes still match.
    /// </summary>
    public enum TribotKeyAction
    {
        Nothing, Deposit1, Deposit2, FindObject, Teleport1, Teleport2, Teleport3,
        TurnTo0Deg, TurnTo90Deg, TurnTo180Deg, TurnTo270Deg, click_catch, click_vec, Birdview, KeyMax,
        None = Nothing
    }

    public class ParameterDesp
    {
        public string Name;
        public string Text;
        public string PictureFile;
        public int Min;
        public int Max;
        public VariableType VarType;
        public int CompID;
        public int Pin;
        public InOut bInOut;
        public bool bHideFromGUI;

        public ParameterDesp Clone()
        {
            return (ParameterDesp)MemberwiseClone();
        }
    }

    public class MotherBoard_Interface
    {
        public List<ParameterDesp> InputPins = new List<ParameterDesp>();
        public List<ParameterDesp> OutputPins = new List<ParameterDesp>();
        public List<ParameterDesp> InOutPins = new List<ParameterDesp>();
    }

    public class VariableDesp
    {
        public string Name;
        public VariableType VarType;
        public int ArraryLength;
        public string InitialValue;

        public VariableDesp Clone()
        {
            return (VariableDesp)MemberwiseClone();
        }
    }

    public class SM_Sensor
    {
        public int ValMin;
        public int ValMax;
        public int index;
    }

    public class SM_Acuator
    {
        public int val;
        public int index;
    }

    /// <summary>
    /// A condition: one range per sensor of the panels, joined by AndOr with the advanced
    /// condition. A named one is a state of the state manager.
    /// </summary>
    public class SM_State
    {
        public string Name;
        public List<SM_Sensor> sensors = new List<SM_Sensor>();
        public string Adv_State = "";
        public string AndOr = "&&";

        /// <summary>
        /// Every range starts as the sensor's full range, which narrows nothing.
        /// </summary>
        public void Init()
        {
            sensors.Clear();
            for (int i = 0; i < AI_Manager.Sensors.Count; i++)
            {
                SM_Sensor s = new SM_Sensor();
                s.ValMin = AI_Manager.Sensors[i].Min;
                s.ValMax = AI_Manager.Sensors[i].Max;
                s.index = i;
                sensors.Add(s);
            }
            Adv_State = "";
            AndOr = "&&";
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class SM_Action
    {
        public List<SM_Acuator> actuators = new List<SM_Acuator>();
        public string Adv_Action = "";
        public string State_Action = "";
        public ACTION_TYPE type = ACTION_TYPE.INTERRUPT;
        public string ExitState = "";
        public TribotKeyAction KeyAction = TribotKeyAction.Nothing;
        /// <summary>
        /// In counts of 50 ms.
        /// </summary>
        public int Duration = 1;

        public void Init()
        {
            actuators.Clear();
            for (int i = 0; i < AI_Manager.Actions.Count; i++)
            {
                SM_Acuator a = new SM_Acuator();
                a.index = i;
                actuators.Add(a);
            }
        }
    }

    /// <summary>
    /// A statement. Level is its depth under the tree's root (1 to tree_max_depth), so a world's
    /// list in tree order keeps the nesting.
    /// </summary>
    public class SM_Node
    {
        public string Name;
        public int Level = 1;
        public SM_State State = new SM_State();
        public SM_Action Action = new SM_Action();

        public void Init()
        {
            State.Init();
            Action.Init();
        }

        public SM_Node Clone()
        {
            XmlSerializer xs = new XmlSerializer(typeof(SM_Node));
            StringWriter writer = new StringWriter();
            xs.Serialize(writer, this);
            return (SM_Node)xs.Deserialize(new StringReader(writer.ToString()));
        }
    }

    public class SM_Function
    {
        public string Name;
        public FunctionType FuncType;
        public List<VariableDesp> Variables = new List<VariableDesp>();
    }

    /// <summary>
    /// The project: the statements of every world (world 1 is game 0), the states, the variables,
    /// the robot's interface and the names it is saved under.
    /// </summary>
    public class SM_AI
    {
        public const int tree_max_depth = 3;

        public string AIVersion;
        public string TeamName = "";
        public string TeamID = "";
        public string ProjectName = "";
        /// <summary>
        /// Ends with a separator, as file names are joined to it.
        /// </summary>
        public string ProjectFolder = "";
        public MotherBoard_Interface MB_Interface = new MotherBoard_Interface();

        public List<SM_Node> Nodes0 = new List<SM_Node>();
        public List<SM_Node> Nodes1 = new List<SM_Node>();
        public List<SM_Node> Nodes2 = new List<SM_Node>();
        public List<SM_Node> Nodes3 = new List<SM_Node>();
        public List<SM_Node> Nodes4 = new List<SM_Node>();
        public List<SM_Node> Nodes5 = new List<SM_Node>();
        public List<SM_Node> Nodes6 = new List<SM_Node>();
        public List<SM_Node> Nodes7 = new List<SM_Node>();
        public List<SM_Node> Nodes8 = new List<SM_Node>();
        public List<SM_State> States = new List<SM_State>();
        public List<VariableDesp> GVariables = new List<VariableDesp>();

        public SM_Function MainFunc = new SM_Function();
        public SM_Function OnTimerFunc = new SM_Function();
        public SM_Function Game0 = new SM_Function();
        public SM_Function Game1 = new SM_Function();
        public SM_Function Game2 = new SM_Function();
        public SM_Function Game3 = new SM_Function();
        public SM_Function Game4 = new SM_Function();
        public SM_Function Game5 = new SM_Function();
        public SM_Function Game6 = new SM_Function();
        public SM_Function Game7 = new SM_Function();
        public SM_Function Game8 = new SM_Function();

        /// <summary>
        /// The game shown in the editor; a loaded project starts on game 0.
        /// </summary>
        [XmlIgnore]
        public int CurGame;

        [XmlIgnore]
        public List<SM_Node>[] AllNodes
        {
            get { return new List<SM_Node>[] { Nodes0, Nodes1, Nodes2, Nodes3, Nodes4, Nodes5, Nodes6, Nodes7, Nodes8 }; }
        }

        [XmlIgnore]
        public SM_Function[] Games
        {
            get { return new SM_Function[] { Game0, Game1, Game2, Game3, Game4, Game5, Game6, Game7, Game8 }; }
        }

        /// <summary>
        /// The statements of the current game.
        /// </summary>
        [XmlIgnore]
        public List<SM_Node> Nodes
        {
            get { return AllNodes[CurGame]; }
        }

        [XmlIgnore]
        public SM_Function Game
        {
            get { return Games[CurGame]; }
        }

        /// <summary>
        /// Empties the statements, states and variables. The names the project is saved under, its
        /// version, the interface, the function names and the current game stay.
        /// </summary>
        public void Init()
        {
            foreach (List<SM_Node> nodes in AllNodes)
                nodes.Clear();
            States.Clear();
            GVariables.Clear();
            foreach (SM_Function f in Games)
                f.Variables.Clear();
        }
    }
}
