using System;
using System.IO;

namespace ConfigurationParser.Tests
{
	/// <summary>
	/// Writes configuration files into a new folder named config, runs the start on it and reads
	/// the reports back.
	/// </summary>
	internal sealed class CheckerRun : IDisposable
	{
		public const string Declaration = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n";

		private readonly string _root;

		/// <summary>
		/// pathsAndTexts alternates a path below the configuration folder and the file's text.
		/// </summary>
		public CheckerRun(params string[] pathsAndTexts)
		{
			_root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			var configDir = Path.Combine(_root, "config");
			ReportDir = Path.Combine(_root, "report");
			for (var i = 0; i < pathsAndTexts.Length; i += 2)
			{
				var path = Path.Combine(configDir, pathsAndTexts[i]);
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, pathsAndTexts[i + 1]);
			}
			Program.Main(new[] { configDir, ReportDir });
		}

		public string ReportDir { get; private set; }

		public string Report(string name)
		{
			return File.ReadAllText(Path.Combine(ReportDir, name));
		}

		public void Dispose()
		{
			Directory.Delete(_root, true);
		}
	}
}
