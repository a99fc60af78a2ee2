/*
 * Reuses IoText's three string attributes unchanged, under a separate type.
 */
namespace ConfigurationParser.Base.IoItems
{
    public class IoDataMask : IoText
    {
    }
}
