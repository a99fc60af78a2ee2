/*
 * Holds a single numeric ParameterId attribute, and non-numeric text fails deserialization.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
    public class Keyword
    {
        [XmlAttribute]
        public long ParameterId { get; set; }
    }

}
