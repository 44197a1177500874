// Stand-in for the hosting suite's robot-design library (CS.Base.RobotDesign): the robot's
// interface as the editor reads it from an RDI file, with only the members the editor uses.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CS.Base.RobotDesign
{
    /// <summary>
    /// Direction of a component: IO components are not task components and are skipped.
    /// </summary>
    public enum InOut { IO, INPUT, OUTPUT }

    /// <summary>
    /// Component ids; the editor's icons follow these values (see GetComponentImage).
    /// </summary>
    public enum COMPONENT_ENUM
    {
        WHEEL_LEFT = 6, WHEEL_RIGHT = 7, LED = 18,
        US_FRONT = 25, US_LEFT = 26, US_RIGHT = 27,
        COLOR_LEFT_R = 33, COLOR_LEFT_G = 34, COLOR_LEFT_B = 35,
        COLOR_RIGHT_R = 36, COLOR_RIGHT_G = 37, COLOR_RIGHT_B = 38,
        COORD_X = 47, COORD_Y = 48,
        // The robot's state: read by conditions and set by actions, so it becomes an in/out pin.
        SUPEROBJ_COORD = 49,
        COMPASS = 51, Time = 52
    }

    public class RE_Component
    {
        [XmlAttribute] public COMPONENT_ENUM Component;
        [XmlAttribute] public string Name1;
        [XmlAttribute] public string Text;
        [XmlAttribute] public string PictureFile;
        [XmlAttribute] public InOut InOut;
        [XmlAttribute] public int Min;
        [XmlAttribute] public int Max;
        [XmlAttribute] public int Pin1;
    }

    public class RE_Interface
    {
        public List<RE_Component> Components = new List<RE_Component>();
    }
}
