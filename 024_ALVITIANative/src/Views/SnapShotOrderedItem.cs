/*
 * Copies an item's BindingContext for the reorder snapshot. Opacity read through this type is
 * always 1.
 */
namespace ALVITIA.Native.Views
{
    public class SnapShotOrderedItem : OrderedItem
    {
        public SnapShotOrderedItem(OrderedItem orderedItem)
        {
            BindingContext = orderedItem.BindingContext;
        }

        public new double Opacity => 1;
    }
}
