/*
 * Binds an XML element's four attributes to string properties on a MasterItem subtype; Min, Max
 * and Default are kept as text, not parsed as numbers.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.Base
{
	public class AveragingConstant : MasterItem
	{
		[XmlAttribute]
		public string ParameterType { get; set; }
		[XmlAttribute]
		public string Min { get; set; }
		[XmlAttribute]
		public string Max { get; set; }
		[XmlAttribute]
		public string Default { get; set; }
	}
}
