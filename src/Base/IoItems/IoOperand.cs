/*
 * Holds a choice from a collection, with its control type, default and offset, all as string
 * attributes. IoCanType and IoCanSrc reuse this shape unchanged.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.IoItems
{
    public class IoOperand
    {
        [XmlAttribute]
        public string Collection { get; set; }
        [XmlAttribute]
        public string ControlType { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
        [XmlAttribute]
        public string Offset { get; set; }
    }
}
