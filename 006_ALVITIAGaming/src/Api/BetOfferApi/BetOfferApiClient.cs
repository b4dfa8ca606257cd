/*
 * Requests sportsbook bet-offer data (player offers, event groups and display groups) from the
 * engine's SportsbookApi host through BaseApiClient Get and Post. The constructor sets two retries
 * with exponential wait and error codes that tag failures as Gaming/BetOfferApiClient, and it
 * enables an alert on failure. Every method catches exceptions, but the fallbacks differ.
 * GetPlayerOffers yields null. GetEventGroup and GetDisplayGroup yield an empty group.
 * GetEventGroupPaginated yields an empty group on exception but null when the response is null.
 * Both event-group methods post the same EventGroupRequest filter body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.BetOfferApi
{
    public class BetOfferApiClient : BaseApiClient
    {
        private IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        /// <summary>
        /// This is how many event groups GetDisplayGroup asks the server to populate when
        /// population is requested.
        /// </summary>
        private const int DEFAULT_NUM_POPULATED_EVENTGROUPS = 3;


        enum BetOfferEndpoints
        {
            GetEventGroup,
            GetDisplayGroup,
            GetOfferSubcategoryGroup,
            GetEventGroupPaginated,
            GetPlayerOffers
        }

        public BetOfferApiClient(INavigationContext navigationContext) : base(navigationContext) {
            DefaultRetryOptions = new RetryOptions
            {
                RetryCount = 2,
                ExponentialRetryWait = true
            };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.BetOfferApiClient;

            AddAlertPopOnFailure();
        }

        public async Task<PlayerDescriptor> GetPlayerOffers(string playerId)
        {
            try
            {
                // A null response gives null through ?., and any exception falls through to the
                // null below.
                return (await Get<PlayerOffersResponse>(
                    engine.SportsbookApi,
                    $"api/v1/player/{playerId}/offers",
                    (int)BetOfferEndpoints.GetPlayerOffers
                ))?.playerDescriptor;
            }
            catch { }

            return null;
        }

        public async Task<EventGroup> GetEventGroup(string eventGroupId, bool includeOffers = true, string conferenceId = null,
            int? ranking = null, string regionId = null)
        {
            try
            {
                // The flag is sent either way, never omitted.
                string offerFilterQueryString = includeOffers ? "&includeOffers=true" : "&includeOffers=false";
                string requestUrlEndpoint = $"api/v5/eventgroup/";
                
                var request = new EventGroupRequest();
                // The body carries the optional conference, ranking and region filters. They are
                // all null when none is given.
                if (conferenceId != null || ranking != null || regionId != null)
                {
                    request.ConferenceId = conferenceId;
                    request.RankingOrSeed = ranking;
                    request.RegionId = regionId;
                }

                // For example, id "42" with includeOffers false gives
                // api/v5/eventgroup/42/full?format=json&includeOffers=false.
                string url = requestUrlEndpoint + eventGroupId + "/full?format=json" + offerFilterQueryString;

                // A null response or eventGroup becomes an empty group with a non-null events
                // list, so callers can iterate without a null check.
                return (await Post<EventGroupRequest, EventGroupResponse>(
                    engine.SportsbookApi,
                    url,
                    request,
                    (int)BetOfferEndpoints.GetEventGroup,
                    showGlobalActivityOnLoad: true
                    ))?.eventGroup ?? new EventGroup { events = new List<Event>() };


            }
            catch (Exception) { }

            return new EventGroup { events = new List<Event>() };
        }


        public async Task<EventGroup> GetEventGroupPaginated(
            string eventGroupId,
            int? categoryId = null,
            int? subcategoryId = null,
            string conferenceId = null,
            int? ranking= null,
            string regionId = null)
        {
            try
            {

                string url = $"api/v6/eventgroups/{eventGroupId}";

                // Both ids give .../categories/3/subcategories/12?format=json for 3 and 12. A
                // category alone gives .../categories/3?format=json. A subcategory without a
                // category, or neither id, leaves the bare api/v6/eventgroups/{id} with no format
                // query.
                if (subcategoryId.HasValue && categoryId.HasValue)
                {
                    url = $"{url}/categories/{categoryId}/subcategories/{subcategoryId}?format=json";
                }
                else if (categoryId.HasValue)
                {
                    url = $"{url}/categories/{categoryId}?format=json";
                }

                var request = new EventGroupRequest();
                if (conferenceId != null || ranking != null || regionId != null)
                {
                    request.ConferenceId = conferenceId;
                    request.RankingOrSeed = ranking;
                    request.RegionId = regionId;
                }

                // Unlike GetEventGroup there is no ?? fallback, so a null response or eventGroup
                // returns null.
                return (await Post<EventGroupRequest, EventGroupResponse>(
                    engine.SportsbookApi,
                    url,
                    request,
                    (int)BetOfferEndpoints.GetEventGroupPaginated
                ))?.eventGroup;
            }
            catch (Exception) { }

            return new EventGroup { events = new List<Event>() };
        }

        public async Task<DisplayGroup> GetDisplayGroup(string displayGroupId, bool shouldPopulateEventGroups = true)
        {
            try
            {
                // The count is 3 or 0. A global odds-boost display group overrides it to
                // int.MaxValue, sending NumberOfPopulatedEventGroups=2147483647 even when
                // shouldPopulateEventGroups is false.
                int numberOfPopulatedEventGroups = shouldPopulateEventGroups ? DEFAULT_NUM_POPULATED_EVENTGROUPS : 0;

                if (SportsModule.IsGlobalOddsBoostDisplayGroup(displayGroupId))
                {
                    numberOfPopulatedEventGroups = int.MaxValue;
                }

                string urlEndpoint = $"api/v3/displaygroup/";
                // There is no ?. here. A null response throws NullReferenceException, which the
                // catch turns into the empty DisplayGroup.
                return (await Get<DisplayGroupResponse>(
                    engine.SportsbookApi,
                    $"{urlEndpoint}{displayGroupId}?format=json&NumberOfPopulatedEventGroups={numberOfPopulatedEventGroups}",
                    (int)BetOfferEndpoints.GetDisplayGroup,
                    showGlobalActivityOnLoad: true
                )).displayGroup;
            }
            catch (Exception) { }

            // The fallback has a non-null descriptor list so callers can iterate it directly.
            return new DisplayGroup { EventGroupDescriptors = new List<EventGroupDescriptor>() };
        }
    }
}
