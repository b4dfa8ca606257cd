/*
 * Describes one entry in the A–Z sports navigation list: a deep-linked item whose side icons
 * reflect live markets and promotions, with a search string and an optional watch tag for
 * streamable events.
 */
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming.ViewModels
{
    public class AzSportsNavigationListItem : DeepLinkNavigationListItem
    {
        public AzSportsNavigationListItem(string name, string deepLink, bool areLiveMarketsAvailable = false, string additionalSearchString = null, bool hasPromotions = false, string eventStreamAvailabilty = null, string imagePath = null, bool isViewMore = false, LiveEventsCountBadgeViewModel liveEventsBadgeVM = null)
            : base(name, deepLink, imagePath, GetRightImagePath(areLiveMarketsAvailable), GetMiddleImagePath(hasPromotions), liveEventsBadgeVM)
        {
            IsViewMore = isViewMore;
            // additionalSearchString is appended with no separator, and null leaves just the name;
            // for example, "Tennis" + " ATP" gives "Tennis ATP".
            SearchString = name + additionalSearchString;

            // HasWatchTag is only assigned when streaming is enabled and a status is given, and
            // otherwise keeps its base value; only "live" or "future" make it true.
            if (FeatureManager.IsStreamingEnabled(true) && !string.IsNullOrEmpty(eventStreamAvailabilty))
            {
                HasWatchTag = eventStreamAvailabilty == "live" || eventStreamAvailabilty == "future";
            }
        }

        public string SearchString { get; set; }

        public bool IsViewMore { get; }

        /// <summary>
        /// Null leaves that icon slot empty.
        /// </summary>
        private static string GetRightImagePath(bool areLiveMarketsAvailable) =>
            areLiveMarketsAvailable ? "ic_live_event" : null;

        private static string GetMiddleImagePath(bool hasPromotions) =>
            hasPromotions ? "ic_bottombar_promos_selected" : null;
    }
}
