/*
 * Describes a hardware variant by its Version and Extends strings, with optional Remove and Add
 * item sets and repeated Spec children. Software lists these variants.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.BaseExtension
{
    public class Hardware
    {
        [XmlAttribute]
        public string Version { get; set; }
        [XmlAttribute]
        public string Extends { get; set; }

        public RemoveItems Remove { get; set; }
        public AddItems Add { get; set; }
        [XmlElement("Spec")]
        public List<Spec> Specs { get; set; }
    }
}
