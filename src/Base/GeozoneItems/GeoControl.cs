/*
 * Describes a geozone setting shown through a control. Its three XML attributes stay raw strings
 * and are null when absent.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.GeozoneItems
{
    public class GeoControl
    {
        [XmlAttribute]
        public string ControlType { get; set; }
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string SourceBindToList { get; set; }
    }
}
