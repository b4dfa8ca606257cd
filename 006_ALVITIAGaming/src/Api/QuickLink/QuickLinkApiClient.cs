/*
 * Fetches quick links for the given recContext from the engine's SportsbookApi, then removes links
 * whose deep links lead to disabled pools or casino features. The response holds groups of links.
 * Each group is filtered on its own, and the filtered groups replace the originals on the same
 * response object.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.QuickLink
{
    public class QuickLinkApiClient : BaseApiClient, IQuickLinkApiClient
    {
        private IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        public QuickLinkApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.QuickLinkApiClient;
        }

        public async Task<QuickLinksResponse> GetQuickLinks(string recContext)
        {
            try
            {
                // recContext is inserted into the query string exactly as given.
                var response = await Get<QuickLinksResponse>(engine.SportsbookApi, $"/api/v4/quicklinks?reccontext={recContext}&format=json");

                var filteredQuickLinks = new List<List<QuickLink>>();

                // Group order and count are kept; only links inside a group are removed, so an
                // emptied group stays as an empty list.
                foreach (var quickLink in response.QuickLinks)
                {
                    filteredQuickLinks.Add(FilterQuickLinks(quickLink));
                }

                response.QuickLinks = filteredQuickLinks;

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// When both features are on, the same list instance is returned unfiltered. Otherwise a
        /// link is dropped if its deep link contains 'pools' while pools are off, or 'casino' while
        /// casino is off. The match is case-sensitive, and a null deep link is always kept. For
        /// example, with pools off and casino on, '.../pools/...' is dropped and '.../casino/...'
        /// is kept.
        /// </summary>
        List<QuickLink> FilterQuickLinks(List<QuickLink> quickLinks)
        {
            var poolsEnabled = FeatureManager.IsPoolsEnabled();
            var isCasinoFeatureEnabled = FeatureManager.IsCasinoEnabled();
            if (!poolsEnabled || !isCasinoFeatureEnabled)
            {
                var filteredQuickLink = new List<QuickLink>();
                foreach (var quickLink in quickLinks)
                {
                    if ((quickLink.Deeplink?.Contains("pools") != true || poolsEnabled) &&
                        (quickLink.Deeplink?.Contains("casino") != true || isCasinoFeatureEnabled))
                    {
                        filteredQuickLink.Add(quickLink);
                    }
                }

                return filteredQuickLink;
            }

            return quickLinks;
        }

        private enum QuickLinkEndpoints
        {
            GetQuickLinks
        }
    }
}
