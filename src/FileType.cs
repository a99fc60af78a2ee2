/*
 * Pairs a file-name pattern with the type the file's XML is deserialized into; DirectoryRunner
 * tries these pairs in list order.
 */
using System;
using System.Text.RegularExpressions;

namespace ConfigurationParser
{
	public class FileType
	{
		public Regex NamePattern { get; set; }
		public Type ObjType { get; set; }

		public FileType()
		{
		}

		public FileType(Regex namePattern, Type objType)
		{
			NamePattern = namePattern;
			ObjType = objType;
		}
	}
}
