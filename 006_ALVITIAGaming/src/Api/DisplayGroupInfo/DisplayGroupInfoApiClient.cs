/*
 * Fetches sportsbook navigation data (display groups and their event groups) from the
 * SportsbookApi connection through the base client's Get. Each call returns an empty list or null
 * on any failure instead of throwing. The network engine is resolved from App.DependencyLocator on
 * every access rather than being held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Native.Api;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.DisplayGroupInfo
{
    public class DisplayGroupInfoApiClient : BaseApiClient, IDisplayGroupInfoApiClient
    {
        private Networking.IGamingNetworkEngine engine => App.DependencyLocator.Get<Networking.IGamingNetworkEngine>();
        private readonly string _navigationItemsURL = "/api/v2/displaygroupinfo?format=json";


        public DisplayGroupInfoApiClient(Inf.Native.Interfaces.INavigationContext navigationContext)
                : base(navigationContext)
        {
            // Retries up to ten times with exponential waits and turns on the base client's
            // failure alert.
            DefaultRetryOptions = new RetryOptions { RetryCount = 10, ExponentialRetryWait = true };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.DisplayGroupInfoApiClient;
            AddAlertPopOnFailure();
        }

        /// <summary>
        /// Each value's ordinal (0 to 2) is sent as the endpoint code of the matching request.
        /// </summary>
        public enum DisplayGroupInfoEndpoints
        {
            GetDisplayGroupInfo,
            GetEventGroupsForDisplayGroup,
            GetEventGroupInfoForEventGroup
        }


        public async Task<List<DisplayGroupInfo>> GetDisplayGroupInfo()
        {
            try
            {
                var response = await
                    Get<DisplayGroupInfoResponse>(
                        engine.SportsbookApi,
                        _navigationItemsURL,
                        (int)DisplayGroupInfoEndpoints.GetDisplayGroupInfo).ConfigureAwait(false);
                // A response without a DisplayGroupInfos list returns null here. A null response
                // throws and falls back to an empty list.
                return response.DisplayGroupInfos;
            }
            catch (Exception)
            {
                return new List<DisplayGroupInfo>();
            }
        }

        public async Task<List<EventGroupInfo>> GetEventGroupsForDisplayGroup(string displayGroupId)
        {
            try
            {
                var response =
                    await Get<DisplayGroupInfoResponse>(engine.SportsbookApi,
                        $"/api/v2/displaygroupinfo?displaygroupids={displayGroupId}&format=json",
                        (int)DisplayGroupInfoEndpoints.GetEventGroupsForDisplayGroup).ConfigureAwait(false);
                // Only the first display group in the response is used. An empty list throws on
                // the index and falls back to an empty list.
                return response.DisplayGroupInfos[0].EventGroupInfos;
            }
            catch (Exception)
            {
                return new List<EventGroupInfo>();
            }
        }

        public async Task<EventGroupInfo> GetEventGroupInfoForEventGroup(string eventGroupId, string displayGroupId)
        {
            try
            {
                var response = await Get<EventGroupInfoResponse>(engine.SportsbookApi,
                    $"/api/v1/eventgroupinfo/displaygroup/{displayGroupId}/eventgroup/{eventGroupId}?format=json",
                    (int)DisplayGroupInfoEndpoints.GetEventGroupInfoForEventGroup).ConfigureAwait(false);
                // Returns the first event group, or null when the list is empty. A missing list
                // throws and also gives null.
                return response.EventGroupInfos.FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
