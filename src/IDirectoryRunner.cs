/*
 * Contract for processing a directory given only its path, with no result returned.
 */
namespace ConfigurationParser
{
    public interface IDirectoryRunner
    {
        void AnalyseDir(string path);
    }
}
