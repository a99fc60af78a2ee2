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
			using (var run = new CheckerRun(
				"Hardware.xml", "<HardwareVersionTypes>\n  <HardwareVersionType Version=\"1\" />\n</HardwareVersionTypes>\n",
				"other.xml", "<Other />\n",
				"sub/42.xml", "<Spec Id=\"42\" />\n"))
			{
				foreach (var report in new[] { "errors.html", "hints.html", "warnings.html" })
				{
					var text = run.Report(report);
					Assert.Contains("Hardware.xml", text);
					Assert.Contains("42.xml", text);
					Assert.DoesNotContain("other.xml", text);
				}
			}
		}

		/// <summary>
		/// A name that only contains a known one is not read; had it been, its root element would
		/// stop the walk.
		/// </summary>
		[Fact]
		public void OnlyExactFileNamesAreRecognised()
		{
			using (var run = new CheckerRun(
				"MyBase.xml", "<Other />\n",
				"Base.xml.bak", "<Other />\n",
				"4a.xml", "<Other />\n",
				"1234.xml", CheckerRun.Declaration + "<Spec Id=\"1234\" />"))
			{
				var errors = run.Report("errors.html");
				Assert.Contains("1234.xml", errors);
				Assert.DoesNotContain("<table", errors);
				Assert.DoesNotContain("MyBase.xml", errors);
				Assert.DoesNotContain("Base.xml.bak", errors);
				Assert.DoesNotContain("4a.xml", errors);
			}
		}
	}
}
