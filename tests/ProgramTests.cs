using System;
using System.IO;
using Xunit;

namespace ConfigurationParser.Tests
{
	/// <summary>
	/// Job 1: the start walks a configuration folder and its subfolders and writes the reports.
	/// </summary>
	public class ProgramTests
	{
		[Fact]
		public void MainChecksKnownFilesInFolderTreeAndSkipsUnknownOnes()
		{
			var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			var configDir = Path.Combine(root, "config");
			var reportDir = Path.Combine(root, "report");
			Directory.CreateDirectory(Path.Combine(configDir, "sub"));
			File.WriteAllText(Path.Combine(configDir, "Hardware.xml"), "<HardwareVersionTypes>\n  <HardwareVersionType Version=\"1\" />\n</HardwareVersionTypes>\n");
			File.WriteAllText(Path.Combine(configDir, "other.xml"), "<Other />\n");
			File.WriteAllText(Path.Combine(configDir, "sub", "42.xml"), "<Spec Id=\"42\" />\n");

			Program.Main(new[] { configDir, reportDir });

			foreach (var report in new[] { "errors.html", "hints.html", "warnings.html" })
			{
				var text = File.ReadAllText(Path.Combine(reportDir, report));
				Assert.Contains("Hardware.xml", text);
				Assert.Contains("42.xml", text);
				Assert.DoesNotContain("other.xml", text);
			}
			Directory.Delete(root, true);
		}
	}
}
