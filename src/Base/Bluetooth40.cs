/*
 * Has the same shape as the Bluetooth element: Guid and Name attributes plus mixed UiControl and
 * Placeholder children gathered into one ordered MasterItem list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class Bluetooth40 : MasterItem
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
