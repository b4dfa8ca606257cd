/*
 * Fetches widget and space configuration JSON for the sportsbook pages. Each method builds a
 * request path and hands it to the inherited Get along with one of the network engine's HTTP
 * clients. Home, league, event and takeover paths embed the active site experience, while the
 * fallback widgets and spaces use fixed paths. In home-page ops mode, the home, fallback and
 * quick-parlay requests carry a Date query holding the current time, so repeated calls produce
 * distinct URLs. Every method swallows any exception and returns null, so callers must treat null
 * as a failed load.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Widgets.Contracts;
using System;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Gaming.Networking;
using System.Net.Http;
using Newtonsoft.Json;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Native.Utilities.Features;
namespace ALVITIA.Native.Api.Widgets
{
    public class WidgetsApiClient : BaseApiClient, IWidgetsApiClient
    {
        private IGamingNetworkEngine _networkEngine;

        /// <summary>
        /// Passes the navigation context to the base class with null as its second argument, and
        /// stores the engine whose clients serve every request below.
        /// </summary>
        public WidgetsApiClient(INavigationContext navigationContext, IGamingNetworkEngine networkEngine) : base(navigationContext, null)
        {
            _networkEngine = networkEngine;
        }

        public async Task<WidgetsResponseWrapper> GetHomePageWidgets()
        {
            try
            {
                // ToLower runs over the whole interpolated path, so a mixed-case site experience
                // value still maps to an all-lowercase path.
                string requestString = $"/sportsbook/configuration/widgets/{ProductConfigurationModule.ActiveSiteExperience}/home/V1/widgets.json".ToLower();
                if (FeatureManager.IsHomePageOpsMode())
                {
                    // Appended after lowercasing, so the timestamp keeps its case and the
                    // culture-dependent text of DateTime.Now.
                    requestString += $"?Date={DateTime.Now}";
                }
                return await Get<WidgetsResponseWrapper>(_networkEngine.WidgetsClient, requestString);
            }
            catch (Exception ex)
            {
                // The only method here that writes the exception out before returning null.
                Console.WriteLine(ex);
                return null;
            }
        }

        public async Task<WidgetsResponseWrapper> GetHomePageFallbackWidgets()
        {
            try
            {
                // A fixed path independent of the active site experience, and unlike the other
                // paths it is not lowercased.
                string requestString = $"/sportsbook/configuration/fallbacks/widgets.json";
                if (FeatureManager.IsHomePageOpsMode())
                {
                    requestString += $"?Date={DateTime.Now}";
                }
                return await Get<WidgetsResponseWrapper>(_networkEngine.WidgetsClient, requestString);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<WidgetsResponseWrapper> GetLeaguePageWidgets()
        {
            try
            {
                // Unlike home and fallback, the league request never adds the ops-mode Date query.
                string requestString = $"/sportsbook/configuration/widgets/{ProductConfigurationModule.ActiveSiteExperience}/league/V1/widgets.json".ToLower();
                return await Get<WidgetsResponseWrapper>(_networkEngine.WidgetsClient, requestString);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public async Task<WidgetsResponseWrapper> GetEventPageWidgets()
        {
            try
            {
                string requestString = $"/sportsbook/configuration/widgets/{ProductConfigurationModule.ActiveSiteExperience}/event/V1/widgets.json".ToLower();
                return await Get<WidgetsResponseWrapper>(_networkEngine.WidgetsClient, requestString);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<QuickParlayWidgetsResponseWrapper> GetQuickParlayWidgets()
        {
            try
            {
                string requestString = $"/static/quick-parlay/widgets.json".ToLower();
                if (FeatureManager.IsHomePageOpsMode())
                {
                    requestString += $"?Date={DateTime.Now}";
                }
                // Sent through SportsbookBase rather than WidgetsClient, so it resolves against
                // that client instead of the widgets one.
                return await Get<QuickParlayWidgetsResponseWrapper>(_networkEngine.SportsbookBase, requestString);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<WidgetsResponseWrapper> GetEventTakeoverSpaceWidgets(string eventId)
        {
            try
            {
                // The event id is URL-encoded before lowercasing, so an id of "AB 12" becomes
                // "AB+12" and then "ab+12" in the path.
                string requestString = $"/sportsbook/configuration/widgets/{ProductConfigurationModule.ActiveSiteExperience}/specialeventtakeover-{HttpUtility.UrlEncode(eventId)}/V1/widgets.json".ToLower();

                return await Get<WidgetsResponseWrapper>(_networkEngine.WidgetsClient, requestString);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<SpacesResponse> GetSpaces()
        {
            try
            {
                string requestString = $"/sportsbook/configuration/spaces/spaces.json".ToLower();
                var response = await Get<SpacesResponseWrapper>(_networkEngine.WidgetsClient, requestString);
                // Unwraps the Spaces member, so a null wrapper from Get yields null just as a
                // caught exception does.
                return response?.Spaces;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
