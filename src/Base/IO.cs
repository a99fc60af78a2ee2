/*
 * Represents an IO section with string attributes, such as Name and CommandMask, and one mixed
 * list of child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigurationParser.Base;

namespace ConfigurationParser.Base
{

    public class IO : MasterItem
    {
        [XmlAttribute]
        public string Guid { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string ExternalData { get; set; }
        [XmlAttribute]
        public string WikiUrl { get; set; }
        [XmlAttribute]
        public string CommandMask { get; set; }

        /// <summary>
        /// The element name picks the concrete type. UiControl, Placeholder and IOItem elements all
        /// land in this one list in document order, and a child with any other name is not bound to
        /// it.
        /// </summary>
        [XmlElement("UiControl", typeof(UiControl)),
         XmlElement("Placeholder", typeof(Placeholder)),
         XmlElement("IOItem", typeof(IOItem))]
        public List<MasterItem> MasterItems { get; set; }
    }

}
