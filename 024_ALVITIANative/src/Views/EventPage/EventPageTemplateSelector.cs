/*
 * Supplies one shared template for every item: OnSelectTemplate ignores both the item and the
 * container and returns a cell 50 units high that holds an empty BoxView.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    public class EventPageTemplateSelector : DataTemplateSelector
    {
        DataTemplate _emptyView = new DataTemplate(typeof(EmptyViewCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return _emptyView;
        }

        public class EmptyViewCell : ViewCell
        {
            public EmptyViewCell()
            {
                Height = 50;
                View = new BoxView();
            }
        }
    }
}
