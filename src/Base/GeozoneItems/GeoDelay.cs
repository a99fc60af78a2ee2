/*
 * Holds a geozone delay setting read from XML attributes. StartId, Offset, step, limits and
 * default all stay strings, so any numeric check or arithmetic on them has to happen where they
 * are read.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.GeozoneItems
{
    public class GeoDelay
    {
        [XmlAttribute]
        public string StartId { get; set; }
        [XmlAttribute]
        public string Offset { get; set; }
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string Increment { get; set; }
        [XmlAttribute]
        public string Min { get; set; }
        [XmlAttribute]
        public string Max { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
        [XmlAttribute]
        public string Units { get; set; }
    }
}
