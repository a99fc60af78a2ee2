/*
 * Binds each Item element to a UiControl, so every removal entry carries the full UiControl
 * attribute set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigurationParser.Base;

namespace ConfigurationParser.BaseExtension
{
    public class RemoveItems
    {
        [XmlElement("Item")]
        public List<UiControl> Items { get; set; }
    }
}
