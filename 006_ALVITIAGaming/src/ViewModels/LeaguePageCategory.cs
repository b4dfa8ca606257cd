/*
 * Pairs a scrolling tabs view model with bet components stored in a dictionary keyed by integer.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.DataStructures;

namespace ALVITIA.Gaming.ViewModels
{
    class LeaguePageCategory
    {
        public ScrollingTabsViewModel ScrollingTabsViewModel;
        public Dictionary<int, BetComponent> SubcategoryBetComponents;

        public LeaguePageCategory()
        {
            // The dictionary starts empty so callers can add entries at once, while
            // ScrollingTabsViewModel stays null until someone assigns it.
            SubcategoryBetComponents = new Dictionary<int, BetComponent>();
        }
    }
}
