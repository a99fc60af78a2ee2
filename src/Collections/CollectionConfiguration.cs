/*
 * Describes one named collection: its type, mask, control type and button layout are kept as raw
 * strings, and each CollectionItem child element becomes one entry in CollectionItems.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Collections
{
	public class CollectionConfiguration
	{
		[XmlAttribute]
		public string Name { get; set; }
		[XmlAttribute]
		public string CollectionType { get; set; }
		[XmlAttribute]
		public string Mask { get; set; }
		[XmlAttribute]
		public string CollectionControlType { get; set; }
		[XmlAttribute]
		public string ButtonsInRow { get; set; }
		[XmlElement("CollectionItem")]
		public List<CollectionItem> CollectionItems { get; set; }
	}
}
