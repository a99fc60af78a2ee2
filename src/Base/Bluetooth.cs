/*
 * Binds an element with Guid and Name attributes; its UiControl and Placeholder children are read,
 * in document order, into one shared MasterItem list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class Bluetooth : MasterItem
	{
		[XmlAttribute]
		public string Guid { get; set; }
		[XmlAttribute]
		public string Name { get; set; }
		[XmlElement(typeof(UiControl), ElementName = "UiControl")]
		[XmlElement(typeof(Placeholder), ElementName = "Placeholder")]
		public List<MasterItem> MasterItems { get; set; }
	}
}
