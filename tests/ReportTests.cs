using System.IO;
using Xunit;

namespace ConfigurationParser.Tests
{
	/// <summary>
	/// Jobs 2 to 4 and the comparison rules behind them, each on files a test writes and checks
	/// through the start.
	/// </summary>
	public class ReportTests
	{
		private static string Hardware(string entry)
		{
			return CheckerRun.Declaration + "<HardwareVersionTypes>\n  <HardwareVersionType Version=\"1\" />\n" + entry + "\n  <HardwareVersionType Version=\"3\" />\n</HardwareVersionTypes>";
		}

		/// <summary>
		/// The clean file sits in a subfolder, read after the file with errors, so a row written
		/// under the wrong header would come after its header.
		/// </summary>
		[Fact]
		public void LineTheModelDropsIsAnErrorRowAndTheFileIsCopied()
		{
			var original = Hardware("  <Extra Note=\"x\" />");
			using (var run = new CheckerRun("Hardware.xml", original, "sub/Hardware.xml", Hardware("  <HardwareVersionType Version=\"2\" />")))
			{
				var errors = run.Report("errors.html");
				Assert.Contains("<td width=\"100px\">4</td>\n<td width=\"50%\">  &lt;Extra Note=\"x\" /&gt;\n</td><td width=\"50%\"><font color=\"Red\"><B>REMOVED</B></font></td>", errors);
				Assert.True(errors.IndexOf("&lt;Extra") < errors.IndexOf(Path.Combine("sub", "Hardware.xml")));
				Assert.Equal(original, File.ReadAllText(Path.Combine(run.ReportDir, "configHardware_orig.xml")));
				Assert.DoesNotContain("Extra", File.ReadAllText(Path.Combine(run.ReportDir, "configHardware_ser.xml")));
				Assert.False(File.Exists(Path.Combine(run.ReportDir, "subHardware_orig.xml")));
				Assert.False(File.Exists(Path.Combine(run.ReportDir, "subHardware_ser.xml")));
			}
		}

		[Fact]
		public void LineThatDiffersOnlyInIndentationIsAHint()
		{
			using (var run = new CheckerRun("Hardware.xml", Hardware("\t<HardwareVersionType Version=\"2\" />")))
			{
				Assert.Contains("<B>Line: 4</B><BR>", run.Report("hints.html"));
				Assert.Contains("\t&lt;HardwareVersionType Version=\"2\" /&gt;", run.Report("hints.html"));
				Assert.DoesNotContain("<table", run.Report("errors.html"));
				Assert.DoesNotContain("Line:", run.Report("warnings.html"));
			}
		}

		[Fact]
		public void LineWhoseAttributesDifferOnlyInOrderIsAWarning()
		{
			using (var run = new CheckerRun("Hardware.xml", Hardware("  <HardwareVersionType FmType=\"B\" Version=\"2\" />")))
			{
				Assert.Contains("<B>Line: 4</B><BR>", run.Report("warnings.html"));
				Assert.Contains("FmType=\"B\" Version</B></font>=\"", run.Report("warnings.html"));
				Assert.DoesNotContain("<table", run.Report("errors.html"));
				Assert.DoesNotContain("Line:", run.Report("hints.html"));
			}
		}

		[Fact]
		public void WholeLineTrailingAndMultiLineCommentsAreSkipped()
		{
			var original = Hardware("  <!-- one line -->\n  <HardwareVersionType Version=\"2\" /> <!-- trailing -->\n  <!-- first\n  <Extra />\n  last -->");
			using (var run = new CheckerRun("Hardware.xml", original))
			{
				Assert.DoesNotContain("<table", run.Report("errors.html"));
				Assert.DoesNotContain("Line:", run.Report("hints.html"));
				Assert.DoesNotContain("Line:", run.Report("warnings.html"));
			}
		}

		/// <summary>
		/// Patch writes Remove before Add, so an Add read first is only in the original there and
		/// only in the written-back text after Remove; an attribute the model doesn't know changes
		/// its line, and the positions that differ are orange.
		/// </summary>
		[Fact]
		public void ResynchronisationTellsLinesInOneTextFromChangedLines()
		{
			var spec = CheckerRun.Declaration + "<Spec Id=\"7\">\n  <Patch No=\"1\">\n    <Add />\n    <Remove />\n  </Patch>\n</Spec>";
			using (var run = new CheckerRun("7.xml", spec, "sub/Hardware.xml", Hardware("  <HardwareVersionType Version=\"2\" Colour=\"red\" />")))
			{
				var errors = run.Report("errors.html");
				Assert.Contains("<td width=\"100px\">4</td>\n<td width=\"50%\">    &lt;Add /&gt;\n</td><td width=\"50%\"><font color=\"Red\"><B>REMOVED</B></font></td>", errors);
				Assert.Contains("<td width=\"100px\">6</td>\n<td width=\"50%\"><font color=\"Red\"><B>REMOVED</B></font></td><td width=\"50%\">    &lt;Add /&gt;\n</td>", errors);
				Assert.DoesNotContain("&lt;/Patch&gt;", errors);
				Assert.Contains("<td width=\"100px\">4</td>\n<td width=\"50%\">  &lt;HardwareVersionType Version=\"2\" <font color=\"orange\"><B>Colour=\"red\"</B></font> <font color=\"orange\"><B>/&gt;</B></font></td>", errors);
				Assert.Equal(3, errors.Split("<tr><td").Length - 1);
			}
		}
	}
}
