/*
 * Holds a CAN id setting's parameter type, validation and maximum length as raw string attributes,
 * null when absent.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.IoItems
{
    public class IoCanId
    {
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string Validate { get; set; }
        [XmlAttribute]
        public string TextMaxLength { get; set; }
    }
}
