/*
 * Reuses IoHighLevel's four string attributes unchanged, under its own type.
 */
namespace ConfigurationParser.Base.IoItems
{
    public class IoAveragingConstant : IoHighLevel
    {
    }
}
