/*
 * Maps a Table element keyed by PresetId. Its Column and Placeholder children share one list in
 * document order. It is not a MasterItem and is reached through UiControl.Tbl.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigurationParser.Base;

namespace ConfigurationParser.Base
{
    public class Table
    {
        [XmlAttribute]
        public string PresetId { get; set; }

        [XmlElement("Column", typeof(Column)),
         XmlElement("Placeholder", typeof(Placeholder))]
        public List<MasterItem> MasterItems { get; set; }
    }
}
