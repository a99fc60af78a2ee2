/*
 * Root for Hardware.xml; every HardwareVersionType child becomes one list entry, in file order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Hardware
{
	public class HardwareVersionTypes
	{
		[XmlElement("HardwareVersionType")]
		public List<HardwareVersionType> HardwareVersions { get; set; }
	}
}
