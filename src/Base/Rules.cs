/*
 * Holds only the Placeholder children of a rules section, as a list with a single type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
    public class Rules : MasterItem
    {
        [XmlElement("Placeholder")]
        public List<Placeholder> Placeholders { get; set; }
    }

}
