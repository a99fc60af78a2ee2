/*
 * Holds attributes only and is not a MasterItem; ItemCount and StartId must parse as numbers
 * during deserialization.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class GeoIoDependency
	{
		[XmlAttribute]
		public int ItemCount { get; set; }
		[XmlAttribute]
		public string DependentIoViewName { get; set; }
		[XmlAttribute]
		public string Collection { get; set; }
		[XmlAttribute]
		public long StartId { get; set; }
	}
}
