/*
 * Contract for a report sink whose Init takes the report directory. WriteError, WriteHint and
 * WriteWarning share one signature with a line number, two lines and a list of integer positions,
 * so the caller chooses severity by which method it calls.
 */
using System.Collections.Generic;

namespace ConfigurationParser
{
    public interface IReportWriter
    {
        void WriteObject(string name, string body);

        void Init(string reportDirectory);

        void WriteError(int lineNo, string line1, string line2, List<int> diffs);
        void WriteHint(int lineNo, string line1, string line2, List<int> diffs);
        void WriteWarning(int lineNo, string line1, string line2, List<int> diffs);
        void WriteFileName(string fileName);
        void WriteAll();
    }
}
