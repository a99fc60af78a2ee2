/*
 * Holds a phone setting's control type, parameter type and list binding as strings. It has the
 * same attributes as GeoControl but is a separate type.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.IoItems
{
    public class IoPhone
    {
        [XmlAttribute]
        public string ControlType { get; set; }
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string SourceBindToList { get; set; }
    }
}
