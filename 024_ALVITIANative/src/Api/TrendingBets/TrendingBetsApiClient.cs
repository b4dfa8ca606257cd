/*
 * Fetches trending-bet data over HTTP. Each public method builds a relative route under
 * TRENDING_BASE, calls the base class Get with the engine's Api and its endpoint id, and turns any
 * exception into a null result. The two event queries share CreateTrendingParameters for their
 * limit and lookback window.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.TrendingBets.Contracts;

namespace ALVITIA.Native.Api.TrendingBets
{
    public class TrendingBetsApiClient : BaseApiClient, ITrendingBetsApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;
        
        private const string TRENDING_BASE = "trending/v1/trending";
        private const string BETCOUNT_ROUTE = "bets/parlays/count";
        private const string SPLITS_ROUTE = "bets/splits";
        private const string EVENTS_ROUTE = "bets/markets.json";

        /// <summary>
        /// Each member is cast to int and passed to Get as that request's endpoint id, so
        /// reordering the members changes those numbers.
        /// </summary>
        private enum TrendingBetsEndpoints
        {
            GetTrendingBetCount,
            GetBettingSplits,
            GetTrendingEventsByLeague,
            GetTrendingEventsByMarketType
        }

        public TrendingBetsApiClient(IGamingNetworkEngine engine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = engine;
            // Sets this client's default retry options to two retries with exponentially growing
            // waits.
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
        }

        public async Task<TrendingBetCount> GetTrendingBetCount(string parlayId)
        {
            try
            {
                // For parlayId "abc" this gives
                // trending/v1/trending/bets/parlays/count?ParlayId=abc&format=json.
                string route = $"{TRENDING_BASE}/{BETCOUNT_ROUTE}?ParlayId={parlayId}&format=json";
                TrendingBetCount response = await Get<TrendingBetCount>(_networkEngine.Api, route, (int)TrendingBetsEndpoints.GetTrendingBetCount, new HttpRequestOptions
                {
                    ThrowOnError = false
                });

                return response;
            }
            catch
            {
                // Any exception is swallowed here, so callers must treat null as meaning no count
                // is available.
                return null;
            }
        }

        public async Task<List<Event>> GetBettingSplits(string eventGroupId)
        {
            try
            {
                // Here the group id is a path segment rather than a query parameter. The request
                // asks for at most 16 events without odds and allows one second.
                var route = $"{TRENDING_BASE}/{SPLITS_ROUTE}/{eventGroupId}.json?includeOdds=false&limit=16";
                var trendingEventWrapper = await Get<EventWrapper>(_networkEngine.Api, route,
                    (int) TrendingBetsEndpoints.GetBettingSplits,
                    httpRequestOptions: new HttpRequestOptions
                    {
                        ThrowOnError = false,
                        Timeout = System.TimeSpan.FromSeconds(1)
                    });
                // If the wrapper is null, this line throws, and the catch below turns that into a
                // null result as well.
                return trendingEventWrapper.Events;
            }
            catch
            {
                return null;
            }
        }

        public async Task<TrendingEventWrapper> GetTrendingEventsByLeague(string eventGroupId)
        {
            try
            {
                // With group 42 this gives
                // ...markets.json?eventGroupId=42&limit=10&lookbackStart=...&lookbackEnd=....
                var route = $"{TRENDING_BASE}/{EVENTS_ROUTE}?eventGroupId={eventGroupId}{CreateTrendingParameters()}";
                return await this.Get<TrendingEventWrapper>(this._networkEngine.Api, route, (int)TrendingBetsEndpoints.GetTrendingEventsByLeague, httpRequestOptions: new HttpRequestOptions()
                {
                    ThrowOnError = false
                });
            }
            catch
            {
                return null;
            }
        }

        public async Task<TrendingEventWrapper> GetTrendingEventsByMarketType(string marketType)
        {
            try
            {
                var route = $"{TRENDING_BASE}/{EVENTS_ROUTE}?marketType={marketType}{CreateTrendingParameters()}";
                return await this.Get<TrendingEventWrapper>(this._networkEngine.Api, route, (int)TrendingBetsEndpoints.GetTrendingEventsByMarketType, httpRequestOptions: new HttpRequestOptions()
                {
                    ThrowOnError = false
                });
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a suffix that starts with '&amp;', so it must follow an existing query
        /// parameter. Times are UTC and the format truncates them to the hour. At 14:37 with the
        /// defaults, it gives &amp;limit=10, a lookbackStart of 14:00:00 one day earlier, and a
        /// lookbackEnd of 15:00:00 today. Both callers use the defaults, so neither adds the event
        /// interval.
        /// </summary>
        private static string CreateTrendingParameters(int? limit = 10, int? lookBackDays = 1, int? eventLookForwardDays = null)
        {
            string parameters = "";
            if (limit.HasValue)
                parameters += string.Format("&limit={0}", limit.Value);
            if (lookBackDays.HasValue)
                parameters += string.Format("&lookbackStart={0:yyyy-MM-ddTHH:00:00}", System.DateTime.UtcNow.AddDays(-lookBackDays.Value)) + string.Format("&lookbackEnd={0:yyyy-MM-ddTHH:00:00}", System.DateTime.UtcNow.AddHours(1));
            if (eventLookForwardDays.HasValue)
                parameters += string.Format("&eventIntervalStart={0:yyyy-MM-ddTHH:00:00}", System.DateTime.UtcNow) + string.Format("&eventIntervalEnd={0:yyyy-MM-ddTHH:00:00}", System.DateTime.UtcNow.AddDays(eventLookForwardDays.Value));
            return parameters;
        }
    }
}
