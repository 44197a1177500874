// Stand-in for the hosting suite's archive library: reads an object that was saved as XML.
using System;
using System.IO;
using System.Xml.Serialization;

namespace BRASAREL
{
    public static class Archive
    {
        public static object Load_XMLObj(string file, Type type)
        {
            using (StreamReader reader = new StreamReader(file))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }
}
