/*
 * Reuses RemoveItems' Item list, so Add and Remove sections have the same shape.
 */
namespace ConfigurationParser.BaseExtension
{
    public class AddItems: RemoveItems
    {
    }
}
