/*
 * Maps the central UI element of the configuration tree. All its attributes are strings, so
 * ranges, lengths, defaults and flags arrive unparsed and are null when absent. A control can nest
 * one Table through Tbl and a mixed list of children that includes further UiControl elements, so
 * the structure is recursive with no depth limit here. RemoveItems also uses this type for its
 * Item entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
    public class UiControl : MasterItem
    {
        [XmlAttribute]
        public string ParameterId { get; set; }
        [XmlAttribute]
        public string GroupName { get; set; }
        [XmlAttribute]
        public string ParameterType { get; set; }
        [XmlAttribute]
        public string Collection { get; set; }
        [XmlAttribute]
        public string ControlType { get; set; }
        [XmlAttribute]
        public string Path { get; set; }
        [XmlAttribute]
        public string AllowDelete { get; set; }
        [XmlAttribute]
        public string TransferType { get; set; }
        [XmlAttribute]
        public string Label { get; set; }
        /// <summary>
        /// Min and Max are stored as text next to the separate MinId and MaxId attributes. Nothing
        /// here checks that Min does not exceed Max or that Default lies between them.
        /// </summary>
        [XmlAttribute]
        public string Min { get; set; }
        [XmlAttribute]
        public string Max { get; set; }
        [XmlAttribute]
        public string MinId { get; set; }
        [XmlAttribute]
        public string MaxId { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
        [XmlAttribute]
        public string Increment { get; set; }
        [XmlAttribute]
        public string Units { get; set; }
        [XmlAttribute]
        public string TextWrap { get; set; }
        [XmlAttribute]
        public string TextMinLength { get; set; }
        [XmlAttribute]
        public string TextMaxLength { get; set; }
        [XmlAttribute]
        public string Validate { get; set; }
        [XmlAttribute]
        public string List { get; set; }
        [XmlAttribute]
        public string SourceBindToList { get; set; }
        [XmlAttribute]
        public string Feature { get; set; }
        /// <summary>
        /// The visibility and disable attributes are kept as raw strings, and this type does not
        /// interpret them.
        /// </summary>
        [XmlAttribute]
        public string VisibilityDependOnId { get; set; }
        [XmlAttribute]
        public string VisibilityDependOnValues { get; set; }
        [XmlAttribute]
        public string InvisibilityDependOnValues { get; set; }
        [XmlAttribute]
        public string Orientation { get; set; }
        [XmlAttribute]
        public string WikiUrl { get; set; }
        [XmlAttribute]
        public string Disabled { get; set; }
        [XmlAttribute]
        public string DisableOnValues { get; set; }
        [XmlAttribute]
        public string Guid{ get; set; }

        /// <summary>
        /// The explicit name binds the XML element Table to the property Tbl.
        /// </summary>
        [XmlElement("Table")]
        public Table Tbl { get; set; }

        /// <summary>
        /// Each listed element name maps to one concrete MasterItem subtype, and matches land in
        /// this single list in document order. A new kind of child needs its own XmlElement entry
        /// here; otherwise that element is not bound to the list.
        /// </summary>
        [XmlElement("UiControl", typeof(UiControl)),
         XmlElement("Placeholder", typeof(Placeholder)),
         XmlElement("IOItem", typeof(IOItem)),
         XmlElement("Geozones", typeof(Geozones)),
         XmlElement("Dallas", typeof(Dallas)),
         XmlElement("Rule", typeof(Rule)),
         XmlElement("AveragingConstant", typeof(AveragingConstant)),
         XmlElement("Bluetooth40", typeof(Bluetooth40)),
         XmlElement("Rs232Rs485", typeof(Rs232Rs485)),
         XmlElement("ViewConfiguration", typeof(ViewConfiguration)),
         XmlElement("Item", typeof(Item)),
         XmlElement("Bluetooth", typeof(Bluetooth)),
         XmlElement("IO", typeof(IO))]
        public List<MasterItem> MasterItems { get; set; }
    }
}
