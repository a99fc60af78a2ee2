/*
 * Holds one package's attributes; ErrorId must parse as an integer, while Path, Min and Max stay
 * as text.
 */
using System.Xml.Serialization;

namespace ConfigurationParser.UpdateConfiguration
{
	public class Package
	{
		[XmlAttribute]
		public string Path { get; set; }
		[XmlAttribute]
		public int ErrorId{ get; set; }
		[XmlAttribute]
		public string Min{ get; set; }
		[XmlAttribute]
		public string Max{ get; set; }
	}
}
