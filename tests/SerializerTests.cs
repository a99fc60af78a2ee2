/*
 * Checks that saving a hardware model and loading it back keeps a raw ampersand and an already
 * written entity unchanged, and that serializing the model read from the saved text reproduces
 * that text exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ConfigurationParser.Hardware;
using Xunit;

namespace ConfigurationParser.Tests
{
	/// <summary>
	/// Job 5: a model is saved, loaded from the file and from its text, and written back.
	/// </summary>
	public class SerializerTests
	{
		[Fact]
		public void SaveThenLoadKeepsAmpersandsAndEntitiesAsWritten()
		{
			var model = new HardwareVersionTypes
			{
				HardwareVersions = new List<HardwareVersionType> { new HardwareVersionType { Version = "1", WikiUrl = "a&b &lt;c" } }
			};
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

			Serializer.Save(model, path);
			var text = File.ReadAllText(path);
			var fromFile = Serializer.DeserializeFromFile<HardwareVersionTypes>(path);
			var fromString = Serializer.DeserializeFromString<HardwareVersionTypes>(text);
			// The file is deleted before the asserts run, so a failing assert leaves no temporary
			// file behind.
			File.Delete(path);

			Assert.Contains("WikiUrl=\"a&b &lt;c\"", text);
			Assert.Equal("a&b &lt;c", fromFile.HardwareVersions[0].WikiUrl);
			Assert.Equal(text, Serializer.Serialize(fromString));
		}
	}
}
