/*
 * Posts a list of outcome ids to the sportsbook search endpoint and returns the parsed outcomes
 * response. Each call reports one analytics event: a success event lists the requested outcome ids
 * with the event and provider offer ids that came back, and a failure event carries the reason.
 * Callers get null both when the response is null and when an exception is thrown, so they cannot
 * tell the two apart from the return value alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Betting.Api.BetOffers;

namespace ALVITIA.Gaming.Api.BetOffers
{
    public class OutcomesApiClient : BaseApiClient, IOutcomesApiClient
    {
        /// <summary>
        /// The network engine supplies the SportsbookApi base used for the request, and the tracker
        /// receives the success and failure events.
        /// </summary>
        private IGamingNetworkEngine _gamingNetworkEngine;
        private IXamarinTracker _xamarinTracker;
        public OutcomesApiClient(INavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IXamarinTracker xamarinTracker)
            : base(navigationContext) 
        {
            _gamingNetworkEngine = gamingNetworkEngine;
            _xamarinTracker = xamarinTracker;
        }

        #region Outcomes

        public async Task<OutcomesResponse> GetOutcomes(List<string> outcomeIds)
        {
            // This is declared outside the try so the catch block can still log it; if an
            // exception is thrown before the join, "" is logged.
            var requestedOutcomeIds = "";
            try
            {
                // Aggregate without a seed throws on an empty sequence, so the join is guarded.
                // For example, ["a","b","c"] becomes "a,b,c", and a single id stays as it is.
                if (outcomeIds.AnyAndNotNull())
                    requestedOutcomeIds = outcomeIds.Aggregate((i, j) => i + "," + j);

                // The full outcomeIds list is sent, including when it is null or empty; only the
                // tracking string depends on the guard above.
                var response = await Post<OutcomesRequest, OutcomesResponse>(_gamingNetworkEngine.SportsbookApi,
                                                                                   "api/v3/outcomes/.search?format=json",
                                                                                   CreateOutcomesRequest(outcomeIds));

                if (response != null)
                {
                    // A missing Events or Offers collection leaves its id list null rather than
                    // throwing.
                    var eventIds = response.Events?.Select(e => e.EventId).ToList();
                    var offerIds = response.Offers?.Select(e => e.ProviderOfferId).ToList();
                    _xamarinTracker.TrackEvent("SearchEndpoint_Success", new Dictionary<string, object>
                    {
                        { "RequestedOutcomeIds", requestedOutcomeIds },
                        { "EventIds", eventIds.AnyAndNotNull() ? eventIds?.Aggregate((i, j) => i + "," + j): ""},
                        { "ProviderOfferIds", offerIds.AnyAndNotNull() ? offerIds?.Aggregate((i, j) => i + "," + j): ""}
                    });
                }
                else
                {
                    _xamarinTracker.TrackEvent("SearchEndpoint_Failure", new Dictionary<string, object>
                    {
                        { "RequestedOutcomeIds", requestedOutcomeIds },
                        { "ErrorMessage", "null response" }
                    });
                }
                return response;
            }
            catch (Exception ex)
            {
                // Exceptions from the post, the id joining or the success tracking all end here,
                // and the result is null.
                _xamarinTracker.TrackEvent("SearchEndpoint_Failure", new Dictionary<string, object>
                {
                    { "RequestedOutcomeIds", requestedOutcomeIds },
                    { "ErrorMessage", ex.Message }
                });
                return null;
            }
        }

        private OutcomesRequest CreateOutcomesRequest(List<string> outcomeIds)
        {
            return new OutcomesRequest { OutcomeIds = outcomeIds };
        }

        #endregion
    }
}
