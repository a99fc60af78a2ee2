/*
 * Holds a choice from a named collection plus its default, both as strings. IoEventOnly reuses
 * this shape.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base.IoItems
{
    public class IoPriority
    {
        [XmlAttribute]
        public string Collection { get; set; }
        [XmlAttribute]
        public string Default { get; set; }
    }
}
