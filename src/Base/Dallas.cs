/*
 * Follows the same pattern as the other device sections: Guid and Name attributes and one ordered
 * list holding UiControl and Placeholder children.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class Dallas : MasterItem
	{
		[XmlAttribute]
		public string Guid { get; set; }
		[XmlAttribute]
		public string Name { get; set; }
		[XmlElement(typeof (UiControl), ElementName = "UiControl")]
		[XmlElement(typeof(Placeholder), ElementName = "Placeholder")]
		public List<MasterItem> MasterItems { get; set; }
	}
}
