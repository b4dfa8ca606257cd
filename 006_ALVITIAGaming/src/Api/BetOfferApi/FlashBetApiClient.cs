/*
 * Fetches flash-bet data from the engine's SportsbookApi host: the list of flash event groups and
 * a single flash event. The constructor sets two retries with exponential wait and tags errors as
 * Gaming/FlashBetApiClient. Unlike BetOfferApiClient, it does not call AddAlertPopOnFailure. Both
 * methods return null on any exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.EventApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Utilities;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.BetOfferApi
{
    public class FlashBetApiClient : BaseApiClient
    {
        private IGamingNetworkEngine _engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        enum FlashBetEndpoints
        {
            GetFlashBetEventGroups,
            GetFlashBetEvent
        }

        public FlashBetApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.FlashBetApiClient;
        }

        public async Task<List<FlashBetEventGroupResponse>> GetFlashBetEventGroups()
        {
            try
            {
                var url = "api/v2/flash/eventgroups";
                // A null response yields a null list, the same as a failure.
                return (await Get<EventGroupsResponse>(
                    _engine.SportsbookApi,
                    url + "?format=json",
                    (int)FlashBetEndpoints.GetFlashBetEventGroups
                    ))?.EventGroups;
            }
            catch (Exception) { }

            return null;
        }

        public async Task<EventResponse> GetFlashBetEvent(long eventId)
        {
            try
            {
                // Unlike the group URL, this path begins with a slash and appends AppNameUtil's
                // query after format=json.
                var url = $"/api/v2/flash/events/{eventId}?format=json&{AppNameUtil.GetAppNameQuery()}";
                // With ThrowOnError off, what an HTTP error returns is decided by Get. The catch
                // below covers only exceptions still raised.
                return await Get<EventResponse>(
                    _engine.SportsbookApi,
                    url,
                    (int)FlashBetEndpoints.GetFlashBetEvent,
                    httpRequestOptions: new HttpRequestOptions
                    {
                        ThrowOnError = false
                    },
                    showGlobalActivityOnLoad: true
                );
            }
            catch (Exception) {
                return null;
            }
        }
    }
}
