using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Both lookups read ImgTabToMarketGroupMapping from the active product config on every call,
    /// and the first matching entry wins.
    /// </summary>
    public static class IMGGolfWidgetHelper
    {
        /// <summary>
        /// Given a market group, finds the corresponding golf widget view based on config if any
        /// Returns null if there's no mapping
        /// </summary>
        public static string MapMarketGroupToWidgetView(string marketGroup)
        {
            var golfWidgetToMarketGroupMapping = ProductConfigurationModule.ActiveProductConfig.ImgTabToMarketGroupMapping;
            if (golfWidgetToMarketGroupMapping == null)
            {
                return null;
            }

            foreach (var group in golfWidgetToMarketGroupMapping)
            {
                // Market groups are compared ignoring case, and a tab with null MarketGroups never
                // matches.
                var marketGroupExistsInIMGTab = group.MarketGroups?.Any(market => market.Equals(marketGroup, System.StringComparison.InvariantCultureIgnoreCase)) ?? false;
                if (marketGroupExistsInIMGTab)
                {
                    // The tab name is returned lowercased. When a market group appears under
                    // several tabs, the earliest tab wins.
                    return group.ImgTabName.ToLower();
                }
            }

            return null;
        }

        /// <summary>
        /// Given a widget view, finds the corresponding golf market groups based on config if any
        /// Returns null if there's no mapping
        /// </summary>
        public static IEnumerable<string> GetMarketGroupsForWidgetView(string widgetView)
        {
            var golfWidgetToMarketGroupMapping = ProductConfigurationModule.ActiveProductConfig.ImgTabToMarketGroupMapping;
            if (golfWidgetToMarketGroupMapping == null)
            {
                 return null;
            }

            foreach (var group in golfWidgetToMarketGroupMapping)
            {
                // Tab names are compared ignoring case, so "ROUND" matches "round". Null entries
                // are skipped.
                if (group?.ImgTabName.Equals(widgetView, System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    // Returns the configured list as is, which may itself be null.
                    return group.MarketGroups;
                }
            }

            return null;
        }
    }
}
