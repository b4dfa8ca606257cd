/*
 * Builds a quick link entry from an API quick link: name, rank, index and deep link for display
 * and tracking, plus a click command that navigates to the link. When enabled, an icon is chosen
 * from the link's path. The deeplink is parsed by removing the brand scheme prefix and the query,
 * then splitting on slashes. Element 1 gives the link type, and later elements feed the icon ids
 * or the new-feature flag. Parsing failures are logged and fall back to no icon or not new.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using ALVITIA.Gaming.Api.QuickLink;
using ALVITIA.Gaming.Models;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using QuickLink = ALVITIA.Gaming.Api.QuickLink.QuickLink;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using System.Linq;
using System.Web;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class QuickLinkViewModel : Native.Arena.QuickLinkViewModel
    {
        public QuickLinkViewModel(QuickLink quickLink, SportModel sport, IGamingNavigationContext navigationContext, int index, int rank)
        {
            Name = quickLink.Name ?? "";
            Index = index;
            Rank = rank;
            Deeplink = quickLink.Deeplink ?? "";
            // The command uses the raw quickLink.Deeplink and Name, not the empty-string defaults
            // stored above.
            OnClickCommand = new Command(() =>
            {
                navigationContext?.HandleDeeplink(quickLink.Deeplink, true, quickLink.Name);
            });

            if (FeatureManager.IsQuickLinkIconsEnabled())
            {
                var iconIds = GetIconIds(Deeplink);
                Icon = SportIcons.Get(iconIds);
            }

            IsNew = IsNewFeature(Deeplink);
        }

        [TrackProperty("Sport")]
        public string Name { get; }

        [TrackProperty("Rank")]
        public int Rank { get; }

        [TrackProperty("Deeplink")]
        public string Deeplink { get; }

        public int Index { get; }

        private SportIcons.IconIds GetIconIds(string deeplink)
        {
            if (deeplink == null)
                return null;
            try
            {
                List<string> pathElements = GetDeeplinkPathComponents(deeplink);

                // Element 0 is the segment right after the scheme, and element 1 names the link
                // type. A path with fewer than two elements, as from an empty deeplink, throws
                // here and ends in the catch, which returns null.
                var deeplinkType = pathElements[1].ToLower();

                var iconIds = new SportIcons.IconIds();

                // For sport or league links, the next two segments become the display and event
                // group ids; other types return an empty IconIds. For a path of host/sport/3/88,
                // DisplayGroupId is 3 and EventGroupId is 88.
                if (deeplinkType == "sport" || deeplinkType == "league")
                {
                    if (pathElements.Count > 2)
                    {
                        string displayGroupId = pathElements[2];
                        iconIds.DisplayGroupId = displayGroupId;
                    }
                    if (pathElements.Count > 3)
                    {
                        string eventGroupId = pathElements[3];
                        iconIds.EventGroupId = eventGroupId;
                    }
                }

                return iconIds;
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>()?.LogEmptyCatchException(e);
            }

            return null;
        }

        List<string> GetDeeplinkPathComponents(string deeplink)
        {
            if (string.IsNullOrEmpty(deeplink))
                return new List<string>();

            // AbsoluteUri normalizes the link and the query is cut at the first '?'. The brand
            // deeplink format plus "://" is then removed by length before splitting on '/'. An
            // invalid URI throws UriFormatException to the caller.
            var componentsList = new Uri(deeplink).AbsoluteUri
                .Split('?')[0]
                .Substring((BrandConfigUtility.GetDeeplinkFormat() + "://").Length)
                .Split('/')
                .ToList();

            return componentsList;
        }

        bool IsNewFeature(string deeplink)
        {
            if (string.IsNullOrEmpty(deeplink))
                return false;

            try
            {
                var pathElements = GetDeeplinkPathComponents(deeplink);
                var queryParams = GetQueryParameters(deeplink);

                var deeplinkType = pathElements[1].ToLower();

                if (deeplinkType == "league")
                {
                    // A league link counts as new only when the progressive parlay feature is on
                    // and its progressiveParlayTabSelected value equals "true", ignoring case.
                    return FeatureManager.IsProgressiveParlayQuickLinkEnabled() && queryParams.Get("progressiveParlayTabSelected")?.ToLower() == "true";
                }
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>()?.LogEmptyCatchException(e);
            }

            return false;
        }

        NameValueCollection GetQueryParameters(string deeplinkUri)
        {
            if(deeplinkUri == null || !deeplinkUri.Contains("?"))
            {
                return new NameValueCollection();
            }

            // Everything after the first '?' is parsed, and ParseQueryString URL-decodes the names
            // and values.
            return HttpUtility.ParseQueryString(deeplinkUri.Substring(deeplinkUri.IndexOf("?") + 1));
        }
    }
}
