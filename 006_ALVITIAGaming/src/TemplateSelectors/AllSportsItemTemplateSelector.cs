/*
 * Picks the cell for an item in the all-sports list and separates view-more entries from ordinary
 * navigation items.
 */
using Xamarin.Forms;

using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.Cells;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class AllSportsItemTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _navigationItemCell = new DataTemplate(typeof(GamingNavigationItemCell));
        private readonly DataTemplate _viewMoreCell = new DataTemplate(typeof(GamingNavigationViewMoreCell));
    
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // AzSports items are tested first: IsViewMore true selects the view-more cell, and
            // false selects the normal item cell.
            if (item is AzSportsNavigationListItem azSportsNavigationListItem)
            {
                if (azSportsNavigationListItem.IsViewMore)
                {
                    return _viewMoreCell;
                }

                return _navigationItemCell;
            }

            if (item is NavigationListItem)
            {
                return _navigationItemCell;
            }

            // Items of any other type get no template.
            return null;
        }
    }
}
