/*
 * Empty base type that lets one child list hold different element types.
 */
namespace ConfigurationParser.Base
{
    public class MasterItem
    {
    }
}
