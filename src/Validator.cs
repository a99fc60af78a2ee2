/*
 * Checks an XML file by deserializing it into its mapped type, serializing it back, and comparing
 * the two texts line by line. Blank lines and lines that begin with a comment are skipped on both
 * sides. Each pair of lines is judged equal, equal apart from whitespace (a hint), equal apart
 * from attribute order (a warning), or different. On a difference, CheckError searches a few lines
 * ahead in each text to tell an added or removed line from a changed one and realigns both
 * cursors. If any error is found, the original and the re-serialized text are both saved to the
 * report directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ConfigurationParser
{
	public class Validator : IValidator
	{
		private readonly IReportWriter _reportWriter;

		public Validator(IReportWriter reportWriter)
		{
			_reportWriter = reportWriter;
		}

		public void Validate(Type objType, string filePath)
		{
			// Parsing goes through Serializer's ampersand escaping, and a file that still fails to
			// parse throws here, before any report line for it is written.
			var fileContent = Serializer.DeserializeFromFile(objType, filePath);

			// dataLines holds the original text and serializeLines the round-tripped text;
			// lines1Skipped and lines2Skipped index into them, are advanced by GetNonEmptyLine and
			// are realigned by CheckError.
			var dataLines = File.ReadLines(filePath).ToArray();
			// Splits on the serializer's own newline, which is the platform's.
			var serializeLines = Serializer.Serialize(objType, fileContent).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			var lines1Skipped = 0;
			var lines2Skipped = 0;

			var errorFound = false;
			// The heading goes first so that this file's hints, warnings and error rows land under
			// it; the call also flushes the previous file's error rows.
			_reportWriter.WriteFileName(filePath);

			string line1;
			string line2;
			// The loop stops as soon as either side runs out of non-blank lines, so after the last
			// compared pair any further lines on the longer side are not compared.
			do
			{
				line1 = GetNonEmptyLine(dataLines, ref lines1Skipped);
				line2 = GetNonEmptyLine(serializeLines, ref lines2Skipped);
				var lineNo = Math.Min(lines1Skipped, lines2Skipped);

				if (!CompareLines(lineNo, line1, line2))
				{
					CheckError(dataLines, serializeLines, line1, line2, ref lines1Skipped, ref lines2Skipped);
					errorFound = true;
				}

			}
			while (line1 != string.Empty && line2 != string.Empty);

			if (errorFound)
			{
				// Dump names join the parent folder name and the file name: Base.xml in folder v2
				// gives v2Base_orig.xml and v2Base_ser.xml, so same-named files in differently
				// named folders get separate dumps.
				_reportWriter.WriteObject(new DirectoryInfo(filePath).Parent.Name + Path.GetFileNameWithoutExtension(filePath) + "_orig", File.ReadAllText(filePath));
				_reportWriter.WriteObject(new DirectoryInfo(filePath).Parent.Name + Path.GetFileNameWithoutExtension(filePath) + "_ser", Serializer.Serialize(objType, fileContent));
			}
		}

		/// <summary>
		/// Runs after a pair of lines fails to match, with each cursor one past its line. It
		/// searches each text from its cursor for the other text's line and, depending on which
		/// search succeeds, reports a one-sided line and steps the other cursor back by one so that
		/// line is read again on the next pass.
		/// </summary>
		private void CheckError(string[] file1, string[] file2, string line1, string line2, ref int lines1Skipped, ref int lines2Skipped)
		{
			// remember, how many lines were skipped in files
			var lines1 = lines1Skipped;
			var lines2 = lines2Skipped;

			// search for line from file 2 in file 1
			var found1 = "";
			// A cursor equal to the array length means that text is used up, so there is nothing
			// to search and the indexing below would go out of range.
			if (lines1 != file1.Length)
			{
				found1 = SearchLine(file1, line2, ref lines1Skipped);

				// line found right at the current position
				if (lines1Skipped == lines1 && file1[lines1] == line2)
				{
					// SearchLine returns an empty string both for a match at the first line it
					// checks and for no match at all, so a non-empty marker tells the two apart.
					found1 = "\n";
				}
			}

			// search for line from file 1 in file 2
			var found2 = "";
			if (lines2 != file2.Length)
			{
				found2 = SearchLine(file2, line1, ref lines2Skipped);

				// line found right at the current position
				if (lines2Skipped == lines2 && file2[lines2] == line1)
				{
					found2 = "\n";
				}
			}

			if (found1 != "" && found2 == "")
			{
				// line is probably new in format(old) file, write it to the report and continue
				_reportWriter.WriteError(lines1, line1 + found1, "", null);
				// For example, with original A, X, B against serialized A, B: at the pair X and B,
				// B is found right after X and X is not found, so X is reported and the serialized
				// cursor goes back to B, pairing B with B next.
				lines2Skipped = lines2 - 1;
			}
			else if (found2 != "" && found1 == "")
			{
				// line is probably old, write it to report and continue
				_reportWriter.WriteError(lines1, "", line2 + found2, null);
				// Mirror case: line2 and the lines skipped before line1's copy exist only in the
				// serialized text, and the original cursor steps back so that line1 is paired with
				// that copy next.
				lines1Skipped = lines1 - 1;
			}
			else if (found1 != "" && found2 != "")
			{
				// find, which line has more lines to skip
				if (lines1Skipped - lines1 > lines2Skipped - lines2)
				{
					// When both lines turn up ahead, the nearer match is taken as the real
					// alignment: the nearer side's extra lines are reported and the farther side's
					// cursor steps back, with ties reporting the original side.
					_reportWriter.WriteError(lines1, "", line2 + found2, null);
					lines1Skipped = lines1 - 1;
				}
				else
				{
					_reportWriter.WriteError(lines1, line1 + found1, "", null);
					lines2Skipped = lines2 - 1;
				}
			}
			else
			{
				// line find not found, this will be stopping file
				lines1Skipped = lines1;
				lines2Skipped = lines2;
				// SearchLine moved the cursors, so they are restored to just past the current
				// pair, and the pair is reported as one row with its differing characters
				// highlighted.
				_reportWriter.WriteError(lines1, line1, line2, GetErrorPlaceholders(line1, line2));
			}
		}

		/// <summary>
		/// Scans forward from linesSkipped for an exact, whitespace-sensitive match, leaves
		/// linesSkipped at the last index checked, and returns the lines passed over. It checks at
		/// most 11 lines, so a match can follow at most 10 skipped lines; otherwise it returns an
		/// empty string, the same value a match on the first line gives.
		/// </summary>
		private string SearchLine(string[] fileLines, string line, ref int linesSkipped)
		{
			var lines = 0;
			var skippedLines = new StringBuilder();
			for (var i = linesSkipped; i < fileLines.Length; i++)
			{
				linesSkipped = i;
				if (fileLines[i] == line)
				{
					return skippedLines.ToString();
				}
				// Skipped lines are collected so CheckError can show them along with the unmatched
				// line; skipping X and then Y yields a newline, X, a newline, Y.
				skippedLines.AppendLine().Append(fileLines[i]);
				lines++;
				if(lines > 10)
				{
					return "";
				}
			}
			return "";
		}

		/// <summary>
		/// Returns the next line that is neither blank nor inside a comment that starts a line,
		/// moving linesSkipped past it, or an empty string once the array is used up, which is what
		/// ends Validate's loop.
		/// </summary>
		private string GetNonEmptyLine(string[] fileLines, ref int linesSkipped)
		{
			var inComment = false;
			while (linesSkipped < fileLines.Length)
			{
				var line = fileLines[linesSkipped];
				linesSkipped++;
				if (inComment && line.Contains("-->"))
				{
					inComment = false;
				}
				else if (!inComment && !string.IsNullOrWhiteSpace(line))
				{
					// Only lines whose text starts with <!-- count as comment lines, and a comment
					// left open skips every line up to and including the one holding -->; comments
					// after markup are left to RemoveComments.
					if (line.Replace("\t", "").Trim().StartsWith("<!--"))
					{
						if(!line.Contains("-->"))
						{
							inComment = true;
						}
						continue;
					}
					return line;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Comments are stripped before comparing. Exact equality passes silently, whitespace-only
		/// differences pass as hints, attribute-order differences pass as warnings, and anything
		/// else returns false; CheckError still receives the lines as they were read.
		/// </summary>
		private bool CompareLines(int lineNo, string line1, string line2)
		{
			line1 = RemoveComments(line1);
			line2 = RemoveComments(line2);

			if (string.Compare(line1, line2, StringComparison.InvariantCulture) == 0)
				return true;

			if (IndentIndependent(line1, line2))
			{
				_reportWriter.WriteHint(lineNo, line1, line2, GetErrorPlaceholders(line1, line2));
				return true;
			}

			if (PositionIndependent(line1, line2))
			{
				_reportWriter.WriteWarning(lineNo, line1, line2, GetErrorPlaceholders(line1, line2));
				return true;
			}

			return false;
		}

		/// <summary>
		/// Pads the shorter line with spaces and returns each index where the two differ; abc
		/// against abXd gives 2 and 3, while ab against ab followed by a space gives none, because
		/// the trailing space matches the padding.
		/// </summary>
		private List<int> GetErrorPlaceholders(string line1, string line2)
		{
			if (line1.Length > line2.Length)
			{
				line2 = line2.PadRight(line1.Length);
			}
			if (line2.Length > line1.Length)
			{
				line1 = line1.PadRight(line2.Length);
			}
			var boolDiffer = line1.Zip(line2, (c1, c2) => c1 != c2).ToArray();
			var diffPosition = new List<int>();
			for (var i = 0; i < boolDiffer.Count(); i++)
			{
				if (boolDiffer[i])
				{
					diffPosition.Add(i);
				}
			}
			return diffPosition;
		}

		/// <summary>
		/// Removes every tab and space, not only indentation, so &lt;a b="1"/&gt; and &lt;a b = "1"
		/// /&gt; count as equal; spaces inside attribute values are removed too.
		/// </summary>
		private bool IndentIndependent(string line1, string line2)
		{
			var compare1 = line1.Replace("\t", "").Replace(" ", "");
			var compare2 = line2.Replace("\t", "").Replace(" ", "");
			return string.Compare(compare1, compare2, StringComparison.InvariantCulture) == 0;
		}

		/// <summary>
		/// Splits the normalized lines on spaces and compares the sorted tokens, so the same
		/// attributes in another order still match: &lt;a x="1" y="2"/&gt; and &lt;a y="2"
		/// x="1"/&gt; both give &lt;a, x="1", y="2" and /&gt;.
		/// </summary>
		private bool PositionIndependent(string line1, string line2)
		{
			var compare1 = string.Concat(NormalizeLine(line1).Split(' ').OrderBy(s => s));
			var compare2 = string.Concat(NormalizeLine(line2).Split(' ').OrderBy(s => s));
			return string.Compare(compare1, compare2, StringComparison.InvariantCulture) == 0;

		}

		/// <summary>
		/// Removes tabs, puts a space before &gt; or /&gt; that follow a quote, and removes one
		/// space on either side of =, so each attribute becomes a single token.
		/// </summary>
		private string NormalizeLine(string input)
		{
			return input.Replace("\t", "").Replace("\">", "\" >").Replace("\"/>", "\" />").Replace(" =", "=").Replace("= ", "=").Trim();
		}

		/// <summary>
		/// Keeps the text before the first &lt;!-- and appends the text after the last --&gt;, so
		/// &lt;a/&gt; &lt;!-- note --&gt; &lt;b/&gt; becomes &lt;a/&gt;&lt;b/&gt;.
		/// </summary>
		private string RemoveComments(string line)
		{
			var result = line;
			if (line.Contains("<!--"))
			{
				result = line.Split(new[] { "<!--" }, StringSplitOptions.None).First().TrimEnd();
			}
			if (line.Contains("-->"))
			{
				result += line.Split(new[] { "-->" }, StringSplitOptions.None).Last().TrimStart();
			}
			return result;
		}
	}
}
