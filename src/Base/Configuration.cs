/*
 * Root type that DirectoryRunner maps to files named Base.xml: one Keyword element plus a mixed
 * list of top-level items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class Configuration
	{
		[XmlElement("Keyword")]
		public Keyword Key { get; set; }
		/// <summary>
		/// Each XmlElement attribute ties one element name to one MasterItem subtype, so all eight
		/// kinds are read into this single list in file order.
		/// </summary>
		[XmlElement(typeof(UiControl), ElementName = "UiControl")]
		[XmlElement(typeof(Placeholder), ElementName = "Placeholder")]
		[XmlElement(typeof(ViewConfiguration), ElementName = "ViewConfiguration")]
		[XmlElement(typeof(Bluetooth), ElementName = "Bluetooth")]
		[XmlElement(typeof(Geofencing), ElementName = "Geofencing")]
		[XmlElement(typeof(IO), ElementName = "IO")]
		[XmlElement(typeof(Rules), ElementName = "Rules")]
		[XmlElement(typeof(Rs232Rs485), ElementName = "Rs232Rs485")]
		public List<MasterItem> MasterItems { get; set; }
	}
}
