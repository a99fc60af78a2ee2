/*
 * Holds a text setting's type, default and maximum length as strings, so the length limit is not
 * enforced here. IoDataMask reuses this shape.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.IoItems
{
    public class IoText
    {
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
        [XmlAttribute]
        public string TextMaxLength { get; set; }
    }
}
