/*
 * Maps a named view section identified by Guid, and collects its UiControl and Placeholder
 * children in one list in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigurationParser.Base;

namespace ConfigurationParser.Base
{
    public class ViewConfiguration : MasterItem
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Guid { get; set; }

        [XmlElement("UiControl", typeof(UiControl)),
         XmlElement("Placeholder", typeof(Placeholder))]
        public List<MasterItem> MasterItems { get; set; }
    }

}
