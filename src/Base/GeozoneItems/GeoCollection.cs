/*
 * Holds one geozone setting chosen from a named collection. Every value is a string XML attribute,
 * so an absent attribute leaves null and nothing here parses numbers.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.GeozoneItems
{
    public class GeoCollection
    {
        [XmlAttribute]
        public string Collection { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
        [XmlAttribute]
        public string Label { get; set; }
        [XmlAttribute]
        public string VisibilityDependOnId { get; set; }
        [XmlAttribute]
        public string InvisibilityDependOnValues { get; set; }
    }
}
