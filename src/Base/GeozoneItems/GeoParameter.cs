/*
 * Holds one geozone parameter as XML attributes. Bounds, step and default are strings, so Min and
 * Max are never compared here and malformed numbers still load without error.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.GeozoneItems
{
    public class GeoParameter
    {
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string Increment { get; set; }
        [XmlAttribute]
        public string Min { get; set; }
        [XmlAttribute]
        public string Max { get; set; }
        [XmlAttribute]
        public string Label { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
    }
}
