/*
 * Describes one list element's attributes. StartId, NumberOfItems and TextMaxLength are parsed as
 * numbers, so a missing attribute leaves them at zero and non-numeric text makes deserialization
 * fail; the rest stay as raw strings.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Lists
{
	public class ListConfiguration
	{
		[XmlAttribute]
		public string Name { get; set; }
		[XmlAttribute]
		public long StartId { get; set; }
		[XmlAttribute]
		public int NumberOfItems { get; set; }
		[XmlAttribute]
		public string ListType { get; set; }
		[XmlAttribute]
		public string ItemsInColumn { get; set; }
		[XmlAttribute]
		public string Mask { get; set; }
		[XmlAttribute]
		public int TextMaxLength { get; set; }
		[XmlAttribute]
		public string Validate { get; set; }
		[XmlAttribute]
		public string Default { get; set; }
		[XmlAttribute]
		public string Image { get; set; }
	}
}
