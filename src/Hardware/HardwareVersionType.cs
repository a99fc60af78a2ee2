/*
 * Holds one hardware version entry's three attributes as text, with no check on their format.
 */
using System;
using System.Xml.Serialization;

namespace ConfigurationParser.Hardware
{
	public class HardwareVersionType
	{
		[XmlAttribute]
		public string Version { get; set; }
		[XmlAttribute]
		public string FmType { get; set; }
		[XmlAttribute]
		public string WikiUrl { get; set; }
	}
}
