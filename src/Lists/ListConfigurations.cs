/*
 * Root for Lists.xml, gathering ListConfiguration children into one list in file order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Lists
{
	public class ListConfigurations
	{
		[XmlElement("ListConfiguration")]
		public List<ListConfiguration> Configurations { get; set; }
	}
}
