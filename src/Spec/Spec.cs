/*
 * Maps numbered spec files such as 12.xml: an Id attribute and Patch children, each with a No
 * attribute and optional Remove and Add elements whose types come from BaseExtension.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ConfigurationParser.BaseExtension;

namespace ConfigurationParser.Spec
{
	public class Spec
	{
		[XmlAttribute]
		public string Id { get; set; }

		[XmlElement("Patch")]
		public List<Patch> Patches { get; set; }
	}

	public class Patch
	{
		[XmlAttribute]
		public string No { get; set; }

		public RemoveItems Remove { get; set; }
		public AddItems Add { get; set; }
	}
}
