using System;
using System.Reflection;
using log4net;
using log4net.Config;

namespace ConfigurationParser
{
	/// <summary>
	/// The start: checks the configuration folder args[0] and writes the reports into args[1].
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("Usage: ConfigurationParser <configuration folder> <report folder>");
				return;
			}

			BasicConfigurator.Configure(LogManager.GetRepository(Assembly.GetEntryAssembly()));
			var reportWriter = new ReportWriter();
			reportWriter.Init(args[1]);
			var validator = new Validator(reportWriter);
			var directoryRunner = new DirectoryRunner(reportWriter, validator);
			directoryRunner.AnalyseDir(args[0]);
		}
	}
}
