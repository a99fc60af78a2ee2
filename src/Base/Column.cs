/*
 * Binds a column element's Name, GroupName and Guid attributes; only its UiControl children are
 * collected, and other child elements are not mapped to any property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class Column : MasterItem
	{
		[XmlAttribute]
		public string Name { get; set; }
		[XmlAttribute]
		public string GroupName { get; set; }
		[XmlAttribute]
		public string Guid { get; set; }
		[XmlElement("UiControl")]
		public List<UiControl> UiControl { get; set; }
	}
}
