/*
 * Chooses the cell layout for navigation menu rows, which are expected to be NavigationListItem
 * objects. The decision is a priority chain over the item's properties. An attached event view
 * model comes first, then the league, picker, responsible-gaming and crowns-balance flags, then
 * flexible content, and finally whether a sub-label is present.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Gaming.Views.Navigation.Leagues;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class NavigationItemTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _eventNameNavigationItem = new DataTemplate(typeof(EventNameCell));
        private readonly DataTemplate _eventsScorecardNavigationItem = new DataTemplate(typeof(EventHeaderCell));
        private readonly DataTemplate _leagueCell = new DataTemplate(typeof(LeagueNavigationCell));
        private readonly DataTemplate _oneLineNavigationItem = new DataTemplate(typeof(NavigationItemCell));
        private readonly DataTemplate _twoLineNavigationItem = new DataTemplate(typeof(TwoLineNavigationItemCell));
        private readonly DataTemplate _flexibleNavigationItem = new DataTemplate(typeof(FlexibleNavigationItemCell));
        private readonly DataTemplate _responsibleGamingNavigationItem = new DataTemplate(typeof(ResponsibleGamingNavigationItemCell));
        private readonly DataTemplate _crownsBalanceCell = new DataTemplate(typeof(CrownsBalanceCell));
        private readonly DataTemplate _pickerCell = new DataTemplate(typeof(NavigationPickerCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var navListItem = item as NavigationListItem;
            // Null or any other type yields no template at all, rather than a default cell.
            if (navListItem == null) return null;
            var eventVM = navListItem.EventViewModel;
            // An event view model overrides every flag below, and its IsNameView alone decides
            // between the name cell and the scorecard header.
            if (eventVM != null)
            {
                if (!eventVM.IsNameView)
                {
                    return _eventsScorecardNavigationItem;
                }
                else
                {
                    return _eventNameNavigationItem;
                }
            }

            // The flag checks are exclusive by position, so an item with both IsLeagueCell and
            // HasPicker set gets the league cell.
            if (navListItem.IsLeagueCell)
            {
                return _leagueCell;
            }

            if (navListItem.HasPicker)
            {
                return _pickerCell;
            }

            if (navListItem.IsResponsibleGamingCell)
            {
                return _responsibleGamingNavigationItem;
            }

            if (navListItem.IsCrownsBalanceCell)
            {
                return _crownsBalanceCell;
            }
            if (navListItem.FlexibleViewContent != null)
            {
                return _flexibleNavigationItem;
            }

            // Whitespace counts as no sub-label, so a SubLabel of "   " still produces the
            // one-line cell. Only visible text selects the two-line cell.
            if (string.IsNullOrWhiteSpace(navListItem.SubLabel))
            {
                return _oneLineNavigationItem;
            }

            return _twoLineNavigationItem;
        }
    }
}
