/*
 * Sets corner rounding so navigation items render as one rounded block: the first item is rounded
 * at the top, middle items have no rounding, and the last item is rounded at the bottom, unless a
 * trailing view-more item hands the bottom to the item before it.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Extensions {
    public static class NavigationListItemExtensions {

        public static void UpdateRoundCorners(this IList<NavigationListItem> list) {
            // An empty list is left untouched.
            if (list.Count == 1) {
                list[0].RoundCorners = RoundCorners.All;
            } else if (list.Count >= 2) {
                list[0].RoundCorners = RoundCorners.Top;

                for (int i = 1; i < list.Count-1; i++) {
                    list[i].RoundCorners = RoundCorners.None;
                }

                var lastItem = list[list.Count - 1] as AzSportsNavigationListItem;

                if (lastItem != null && lastItem.IsViewMore) {
                    // With two items, the first item's Top becomes All. With four, the third item
                    // gets Bottom, and in both cases the view-more item keeps its previous value.
                    if (list.Count == 2) {
                        list[list.Count - 2].RoundCorners = RoundCorners.All;
                    } else {
                        list[list.Count - 2].RoundCorners = RoundCorners.Bottom;
                    }
                } else {
                    list[list.Count - 1].RoundCorners = RoundCorners.Bottom;
                }
            }
        }
    }
}
