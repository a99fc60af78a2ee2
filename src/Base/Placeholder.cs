/*
 * Marks a placeholder by Guid and Feature strings, and can appear in several mixed child lists.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
    public class Placeholder : MasterItem
    {
        [XmlAttribute]
        public string Guid { get; set; }
        [XmlAttribute]
        public string Feature { get; set; }
    }

}
