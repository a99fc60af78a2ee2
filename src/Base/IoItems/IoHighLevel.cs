/*
 * Holds a bounded value setting as string attributes. Min, Max and Default are not parsed or
 * range-checked here, and IoLowLevel and IoAveragingConstant inherit this shape.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.IoItems
{
    public class IoHighLevel
    {
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string Min { get; set; }
        [XmlAttribute]
        public string Max { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
    }
}
