/*
 * Walks a directory tree depth first, picks a target type for each XML file by matching its name
 * against a fixed table, and passes the file to the validator, which does the comparing and
 * reporting. The table is built once in the constructor and reused by every recursive call, and
 * files with no matching name are logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ConfigurationParser.Base;
using ConfigurationParser.BaseExtension;
using ConfigurationParser.Collections;
using ConfigurationParser.Hardware;
using ConfigurationParser.Lists;
using ConfigurationParser.Spec;
using ConfigurationParser.UpdateConfiguration;
using log4net;

namespace ConfigurationParser
{
	public class DirectoryRunner : IDirectoryRunner
	{
		private readonly ILog _log;
		private readonly IReportWriter _reportWriter;
		private readonly IValidator _validator;
		private readonly List<FileType> _fileTypes;

		public DirectoryRunner(IReportWriter reportWriter, IValidator validator)
		{
			_log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
			_reportWriter = reportWriter;
			_validator = validator;
			_fileTypes = CreateFileTypesList();
		}

		public void AnalyseDir(string path)
		{
			var files = Directory.GetFiles(path, "*.xml");
			_log.Info(string.Format("xml files in {0}: {1}", path, files.Length));

			foreach (var file in files)
			{
				// The first matching pattern wins; the patterns are anchored and case-sensitive,
				// so 12.xml maps to Spec while base.xml matches nothing.
				var fileType = _fileTypes.FirstOrDefault(o => o.NamePattern.IsMatch(Path.GetFileName(file)));
				if (fileType == null)
				{
					_log.Warn("Type of " + file  + " not recognized");
					continue;
				}
				// An exception thrown by Validate is not caught here, so it ends the whole walk.
				_validator.Validate(fileType.ObjType, file);
				_log.Debug("Analysing " + file);
			}

			var subDirs = Directory.GetDirectories(path);
			_log.Info(string.Format("Directories in {0}: {1}", path, subDirs.Length));
			foreach (var subDir in subDirs)
			{
				AnalyseDir(subDir);
			}

			// Runs at the end of every call, recursive ones included, so the report files are
			// rewritten after each subdirectory and last of all by the top-level call.
			_reportWriter.WriteAll();
		}

		private List<FileType> CreateFileTypesList()
		{
			return new List<FileType>
			{
				new FileType(new Regex("^Base\\.xml$"), typeof(Base.Configuration)),
				new FileType(new Regex("^BaseExtension\\.xml$"), typeof(BaseExtensions)),
				new FileType(new Regex("^Collections\\.xml$"), typeof(CollectionConfigurations)),
				new FileType(new Regex("^Hardware\\.xml$"), typeof(HardwareVersionTypes)),
				new FileType(new Regex("^Lists\\.xml$"), typeof(ListConfigurations)),
				new FileType(new Regex("^UpdateConfiguration\\.xml$"), typeof(UpdateConfiguration.Configuration)),
				new FileType(new Regex("^[0-9]+\\.xml$"), typeof(Spec.Spec))
			};
		}
	}
}
