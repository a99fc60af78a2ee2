/*
 * Root for UpdateConfiguration.xml, collecting Package child elements into one list in file order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.UpdateConfiguration
{
	public class Configuration
	{
		[XmlElement("Package")]
		public List<Package> Packages { get; set; }
	}
}
