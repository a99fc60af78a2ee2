/*
 * Collects comparison results in memory as three HTML pages, for hints, warnings and errors, and
 * writes them to a report directory. Init must run before any Write call, because it sets the
 * output path and creates the page builders. Error rows for the current file are buffered in
 * _tableData and moved into the error page as one table, either when the next file name arrives or
 * in WriteAll. WriteChars renders a line with its differing character positions highlighted in
 * orange.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ConfigurationParser
{
	public class ReportWriter : IReportWriter
	{
		private enum MessageColor
		{
			Green,
			Orange,
			Red
		}

		private StringBuilder _hintReportLines;
		private StringBuilder _warningReportLines;
		private StringBuilder _errorReportLines;
		private string _reportPath;
		/// <summary>
		/// Holds the error rows of the file currently being compared; it is emptied each time its
		/// rows move into _errorReportLines.
		/// </summary>
		private StringBuilder _tableData;

		public ReportWriter()
		{
			// Only the row buffer exists after construction; the three page builders stay null
			// until Init runs.
			_tableData = new StringBuilder();
		}

		public void WriteObject(string name, string body)
		{
			// Writes the body to the given name plus .xml inside _reportPath, replacing any
			// existing file, so it depends on Init having set the path.
			using (var strw = new StreamWriter(Path.Combine(_reportPath, name + ".xml"), false, Encoding.UTF8))
			{
				strw.Write(body);
				strw.Close();
			}
		}

		public void Init(string reportDirectory)
		{
			_reportPath = reportDirectory;
			// CreateDirectory also creates any missing parent folders of the report path.
			if (!Directory.Exists(_reportPath)) Directory.CreateDirectory(_reportPath);

			_hintReportLines = new StringBuilder().AppendLine("<meta charset=\"UTF-8\"> ");
			_hintReportLines.AppendLine("<body style=\"font-family:Courier\">");
			_warningReportLines = new StringBuilder().AppendLine("<meta charset=\"UTF-8\"> ");
			_warningReportLines.AppendLine("<body style=\"font-family:Courier\">");
			_errorReportLines = new StringBuilder().AppendLine("<meta charset=\"UTF-8\"> ");
			_errorReportLines.AppendLine("<body style=\"font-family:Courier\">");

			// Replacing the row buffer drops any rows left pending from an earlier run.
			_tableData = new StringBuilder();
		}

		public void WriteAll()
		{
			// A failure while writing any page is swallowed, so pages written before the failure
			// stay on disk and the later ones are skipped.
			try
			{
				// Each page is overwritten in full with the accumulated text, so repeated calls
				// rewrite the same files with growing content.
				using (var strw = new StreamWriter(Path.Combine(_reportPath, "hints.html"), false, Encoding.UTF8))
				{
					strw.WriteLine(_hintReportLines);
					strw.Close();
				}
				using (var strw = new StreamWriter(Path.Combine(_reportPath, "warnings.html"), false, Encoding.UTF8))
				{
					strw.WriteLine(_warningReportLines);
					strw.Close();
				}
				// Flushes the rows of the last file, because WriteFileName flushes only when the
				// next file starts; clearing afterwards stops a later WriteAll from appending the
				// same rows twice.
				if (_tableData.Length > 0)
				{
					_errorReportLines.AppendLine("<table border=\"1px\" cellspacing=\"0\">");
					_errorReportLines.AppendLine("<tr><th>Line<th>Original</th><th>Formatted</th></tr>");
					_errorReportLines.Append(_tableData);
					_errorReportLines.AppendLine("</table>");
					_tableData.Clear();
				}
				using (var strw = new StreamWriter(Path.Combine(_reportPath, "errors.html"), false, Encoding.UTF8))
				{
					strw.WriteLine(_errorReportLines);
					strw.Close();
				}
			}
			catch
			{
				// ignored
			}
		}

		public void WriteHint(int lineNo, string line1, string line2, List<int> diffs)
		{
			// Both lines get the same diff positions, so each shows orange exactly where the two
			// differ, framed by bold brackets.
			_hintReportLines.AppendLine(string.Format("<B>Line: {0}</B><BR>", lineNo));
			_hintReportLines.Append("<B>[</B>");
			WriteChars(_hintReportLines, line1, diffs?.ToList());
			_hintReportLines.Append("<B>]</B><BR>");
			_hintReportLines.Append("<B>[</B>");
			WriteChars(_hintReportLines, line2, diffs?.ToList());
			_hintReportLines.Append("<B>]</B><BR>");
		}

		public void WriteWarning(int lineNo, string line1, string line2, List<int> diffs)
		{
			_warningReportLines.AppendLine(string.Format("<B>Line: {0}</B><BR>", lineNo));
			_warningReportLines.Append("<B>[</B>");
			WriteChars(_warningReportLines, line1, diffs?.ToList());
			_warningReportLines.Append("<B>]</B><BR>");
			_warningReportLines.Append("<B>[</B>");
			WriteChars(_warningReportLines, line2, diffs?.ToList());
			_warningReportLines.Append("<B>]</B><BR>");
		}

		public void WriteError(int lineNo, string line1, string line2, List<int> diffs)
		{
			// A row that is blank on both sides carries nothing to show and is dropped.
			if (string.IsNullOrWhiteSpace(line1) && string.IsNullOrWhiteSpace(line2))
				return;
			
			// Rows follow the header columns Line, Original and Formatted, so line1 goes in the
			// original column and line2 in the formatted one.
			_tableData.AppendLine(string.Format("<tr><td width=\"100px\">{0}</td>", lineNo));
			_tableData.Append("<td width=\"50%\">");
			WriteChars(_tableData, line1, diffs?.ToList());
			_tableData.Append("</td><td width=\"50%\">");
			WriteChars(_tableData, line2, diffs?.ToList());
			_tableData.Append("</td></tr>");
		}

		private void WriteChars(StringBuilder report, string line, List<int> diffs)
		{
			// With no diff positions the line is written whole, and a blank line appears as a red
			// REMOVED; for example, WriteError(5, "", "<a/>", null) shows REMOVED beside
			// &lt;a/&gt;.
			if (diffs == null)
			{
				if (string.IsNullOrWhiteSpace(line))
				{
					line = string.Format("<font color=\"{0}\"><B>REMOVED</B></font>", MessageColor.Red);
				}
				else
				{
					line = EscapeXmlTags(line); 
				}
				report.Append(line);
				return;
			}

			// changed tracks whether a highlight span is open, so a run of differing positions
			// shares one font tag; for example, abcd with diffs 1 and 2 becomes a, an opening
			// orange tag, bc, a closing tag, then d.
			var changed = false;
			// Positions at or past the end of this line are never visited, so spaces that
			// GetErrorPlaceholders padded onto the shorter line leave no mark on it.
			for (var i = 0; i < line.Length; i++)
			{
				// Each character is escaped on its own, which turns < and > into entities before
				// any tag is inserted.
				var currChar = new StringBuilder(EscapeXmlTags(line[i].ToString()));
				if (diffs.Exists(l => l == i))
				{
					if (!changed)
					{
						currChar.Insert(0, "<font color=\"orange\"><B>");
					}
					changed = true;
				}
				else
				{
					if (changed)
					{
						currChar.Insert(0, "</B></font>");
					}
					changed = false;
				}
				report.Append(currChar);
			}

			// Closes a span that is still open when the line ends on a differing character.
			if (changed)
				report.Append("</B></font>");
		}

		public void WriteFileName(string fileName)
		{
			_hintReportLines.AppendLine("<B><font color=\"blue\">File: " + fileName + "</font></B><BR>");
			_warningReportLines.AppendLine("<B><font color=\"blue\">File: " + fileName + "</font></B><BR>");
			// The previous file's rows are closed into their own table before the new heading, so
			// each table sits under the heading of the file it belongs to.
			if (_tableData.Length > 0)
			{
				_errorReportLines.AppendLine("<table border=\"1px\" cellspacing=\"0\">");
				_errorReportLines.AppendLine("<tr><th>Line<th>Original</th><th>Formatted</th></tr>");
				_errorReportLines.Append(_tableData);
				_errorReportLines.AppendLine("</table>");
				_tableData.Clear();
			}
			_errorReportLines.AppendLine("<B><font color=\"blue\">File: " + fileName + "</font></B><BR>");
		}

		private string EscapeXmlTags(string txt)
		{
			// Only angle brackets are replaced, so markup in the compared lines shows as text
			// instead of being read as HTML tags.
			return txt.Replace("<", "&lt;").Replace(">", "&gt;");
		}
	}
}
