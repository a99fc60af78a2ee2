/*
 * Maps a named serial interface section. Its child list takes UiControl and Placeholder elements
 * in document order and resolves each element name to its matching type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
    public class Rs232Rs485:MasterItem
    {
        [XmlAttribute]
        public string Guid { get; set; }
        [XmlAttribute]
        public string Name { get; set; }

        [XmlElement("UiControl", typeof(UiControl)),
         XmlElement("Placeholder", typeof(Placeholder))]
        public List<MasterItem> MasterItems { get; set; }
    }

}
