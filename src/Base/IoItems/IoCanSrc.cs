/*
 * Adds nothing to IoOperand and inherits its four string attributes unchanged.
 */
namespace ConfigurationParser.Base.IoItems
{
    public class IoCanSrc : IoOperand
    {
    }
}
