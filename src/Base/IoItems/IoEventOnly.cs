/*
 * Inherits IoPriority's Collection and Default attributes without adding any.
 */
namespace ConfigurationParser.Base.IoItems
{
    public class IoEventOnly : IoPriority
    {
    }
}
