/*
 * Holds repeated Software elements as a flat list, with no wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.BaseExtension
{
    public class BaseExtensions
    {
        [XmlElement("Software")]
        public List<Software> Softwares { get; set; }
    }
}
