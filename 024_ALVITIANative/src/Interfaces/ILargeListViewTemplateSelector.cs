/*
 * Exposes how many templates a large list view's template selector has.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface ILargeListViewTemplateSelector
    {
        int TemplateCount { get; }
    }
}
