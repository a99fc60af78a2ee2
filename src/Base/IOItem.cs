/*
 * Maps one IO entry. Its identity and visibility settings are attributes, and each tunable setting
 * is an optional child element named after its property. IoId is a long, so non-numeric text fails
 * deserialization and a missing value leaves 0. All other attributes stay strings and are null
 * when absent. Several child types come from IoItems classes that only inherit another type's
 * attributes.
 */
using System.Xml.Serialization;
using ConfigurationParser.Base.IoItems;

namespace ConfigurationParser.Base
{
    public class IOItem : MasterItem
    {
        [XmlAttribute]
        public long IoId { get; set; }
        [XmlAttribute]
        public string SmsEventId { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Feature { get; set; }
        [XmlAttribute]
        public string Units { get; set; }
        [XmlAttribute]
        public string Guid { get; set; }
        /// <summary>
        /// The three dependency attributes are stored as raw strings, and nothing in this type
        /// parses or checks them.
        /// </summary>
        [XmlAttribute]
        public string VisibilityDependOnId { get; set; }
        [XmlAttribute]
        public string VisibilityDependOnValues { get; set; }
        [XmlAttribute]
        public string InvisibilityDependOnValues { get; set; }

        public IoPriority Priority { get; set; }
        public IoEventOnly EventOnly { get; set; }
        public IoOperand Operand { get; set; }
        public IoHighLevel HighLevel { get; set; }
        public IoLowLevel LowLevel { get; set; }
        /// <summary>
        /// The explicit name makes a child element called Placeholder fill IoPlaceholder. Without
        /// it, the XML would need an element called IoPlaceholder.
        /// </summary>
        [XmlElement("Placeholder")]
        public Placeholder IoPlaceholder { get; set; }
        public IoAveragingConstant AveragingConstant { get; set; }
        public IoText Text { get; set; }
        public IoPhone Phone { get; set; }
        public IoCanType CanType { get; set; }
        public IoDataMask DataMask { get; set; }
        public IoCanId CanId { get; set; }
        public IoCanSrc CanSrc { get; set; }
    }
}
