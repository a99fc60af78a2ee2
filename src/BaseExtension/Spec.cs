/*
 * Holds a spec's Id and PatchNo as strings, and Hardware lists specs as repeated Spec elements.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.BaseExtension
{
    public class Spec
    {
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string PatchNo { get; set; }
    }
}
