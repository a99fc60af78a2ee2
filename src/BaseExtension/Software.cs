/*
 * Describes one software version's changes. Version, DiffFor, MinimumConfigurator and Title are
 * string attributes, optional Remove and Add sets hold UiControl items, and Hardware elements
 * repeat beneath it. Because versions stay strings, nothing here compares or orders them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.BaseExtension
{
    public class Software
    {
        [XmlAttribute]
        public string Version { get; set; }
        [XmlAttribute]
        public string DiffFor { get; set; }
        [XmlAttribute]
        public string MinimumConfigurator { get; set; }
        [XmlAttribute]
        public string Title { get; set; }

        public RemoveItems Remove { get; set; }
        public AddItems Add { get; set; }
        [XmlElement("Hardware")]
        public List<Hardware> Hardwares { get; set; }
    }
}
