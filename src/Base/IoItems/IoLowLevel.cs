/*
 * Has the same four string attributes as IoHighLevel and differs only by type.
 */
namespace ConfigurationParser.Base.IoItems
{
    public class IoLowLevel : IoHighLevel
    {
    }
}
