/*
 * Root for Collections.xml; each CollectionConfiguration child becomes one list entry, in file
 * order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationParser.Collections
{
	public class CollectionConfigurations
	{
		[XmlElement("CollectionConfiguration")]
		public List<CollectionConfiguration> Configurations { get; set; }
	}
}
