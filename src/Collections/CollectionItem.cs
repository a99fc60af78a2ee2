/*
 * Holds one collection entry's attributes; Value and VisibilityDependOnId must parse as integers,
 * while Text, HwAttribute and VisibilityDependOnValues stay as text.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Collections
{
	public class CollectionItem
	{
		[XmlAttribute]
		public string Text { get; set; }

		[XmlAttribute]
		public int Value { get; set; }

		[XmlAttribute]
		public string HwAttribute { get; set; }

		[XmlAttribute]
		public int VisibilityDependOnId { get; set; }

		[XmlAttribute]
		public string VisibilityDependOnValues { get; set; }
	}
}
