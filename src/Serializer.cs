/*
 * Wraps XmlSerializer to turn objects into XML text and files and back, with generic and
 * Type-based forms of each operation. Output has no xsi or xsd namespace declarations and declares
 * UTF-8. Ampersands are escaped before parsing and unescaped after writing, so a bare & in a file
 * survives a round trip unchanged.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ConfigurationParser
{
	public static class Serializer
	{
		public static string Serialize<T>(T obj)
		{
			var xs = new XmlSerializer(typeof(T));
			var ns = new XmlSerializerNamespaces();
			// Mapping an empty prefix to an empty namespace keeps the serializer from adding its
			// default xmlns:xsi and xmlns:xsd declarations to the root.
			ns.Add("", "");
			// Utf8StringWriter makes the XML declaration say utf-8 instead of the utf-16 that a
			// plain StringWriter reports.
			using (var writer = new Utf8StringWriter())
			{
				xs.Serialize(writer, obj, ns);
				// Undoes the escaping that DeserializeFromString applies: text parsed as a & b is
				// written as a &amp; b and comes back here as a & b.
				return writer.ToString().Replace("&amp;", "&");
			}
		}

		public static string Serialize(System.Type objType, object obj)
		{
			// Picks the serializer from a runtime Type, which is the form the validator has from
			// the file-type table.
			var xs = new XmlSerializer(objType);
			var ns = new XmlSerializerNamespaces();
			ns.Add("", "");
			using (var writer = new Utf8StringWriter())
			{
				xs.Serialize(writer, obj, ns);
				return writer.ToString().Replace("&amp;", "&");
			}
		}

		public static T DeserializeFromFile<T>(string filePath)
		{
			using (var input = new StreamReader(filePath))
			{
				// The whole file is read first so that the ampersand escaping in
				// DeserializeFromString covers all of it.
				return DeserializeFromString<T>(input.ReadToEnd());
			}
		}

		public static object DeserializeFromFile(System.Type objType, string filePath)
		{
			using (var input = new StreamReader(filePath))
			{
				return DeserializeFromString(objType, input.ReadToEnd());
			}
		}

		public static T DeserializeFromString<T>(string input)
		{
			var xs = new XmlSerializer(typeof(T));
			// Raw ampersands are escaped before parsing, so input that already holds entities such
			// as &lt; becomes &amp;lt; and keeps its literal text.
			using (var sr = new StringReader(input.Replace("&", "&amp;")))
			{
				var res = (T)xs.Deserialize(sr);
				sr.Close();
				return res;
			}
		}

		public static object DeserializeFromString(System.Type objType, string input)
		{
			// Runtime-Type counterpart of the generic method, with the same ampersand escaping;
			// the caller casts the result.
			var xs = new XmlSerializer(objType);
			using (var sr = new StringReader(input.Replace("&", "&amp;")))
			{
				var res = xs.Deserialize(sr);
				sr.Close();
				return res;
			}
		}

		public static void Save<T>(T obj, string filePath)
		{
			using (var outStr = new StreamWriter(filePath, false, Encoding.UTF8))
			{
				// The saved text comes from Serialize, so ampersands are written unescaped, just
				// as Serialize returns them.
				outStr.Write(Serialize(obj));
				outStr.Close();
			}
		}
	}

	/// <summary>
	/// Overriding Encoding changes only the encoding the serializer declares in the XML header; the
	/// text is still held as a .NET string.
	/// </summary>
	public class Utf8StringWriter : StringWriter
	{
		public override Encoding Encoding
		{
			get {return Encoding.UTF8;}
		}
	}
}
