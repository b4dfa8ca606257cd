/*
 * Calls jackpot endpoints on the casino base address. Two GETs fetch token pairs, and two POSTs
 * opt the player in or out of a game's jackpot. Every request appends the same query string, which
 * asks for JSON as a mobile client. Each request also passes an endpoint enum value, cast to int,
 * to the base class. Exceptions never leave these methods: token calls return null on any
 * exception. Opt calls report each outcome through the event tracking service and return null on
 * failure, or a PlayerOptState on success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.Trove.Contracts;
using ALVITIA.Casino.Api.Contracts;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Networking;
using static ALVITIA.Casino.Services.EventTrackingService;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Casino.Api.Clients.Trove
{
    public class TroveApiClient : BaseApiClient, ITroveApiClient
    {
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly string _mobileQueryParameter;

        public TroveApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext, IEventTrackingService eventTrackingService)
            : base(navigationContext, null)
        {
            _networkEngine = networkEngine;
            _eventTrackingService = eventTrackingService;
            // Sets the base class's default retry options for these requests: a retry count of 2,
            // with exponential waits.
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            // Shared suffix appended to every route; it must stay first in the query, since it
            // begins with '?'.
            _mobileQueryParameter = "?format=json&ClientType=MOBILE";
        }

        public async Task<MiriLorJackpotTokenResponse> GetJackpotAnonymousTokenAsync()
        {
            try
            {
                return await Get<MiriLorJackpotTokenResponse>(_networkEngine.CasinoBase, $"/api/jackpot/v1/token{_mobileQueryParameter}", (int)TroveApiClientEndpoints.AnonymousToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<MiriLorJackpotTokenResponse> GetJackpotPlayerAuthTokenAsync()
        {
            try
            {
                return await Get<MiriLorJackpotTokenResponse>(_networkEngine.CasinoBase, $"/api/jackpot/v1/token/player{_mobileQueryParameter}", (int)TroveApiClientEndpoints.PlayerAuthToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Both opt methods share one helper; the endpoint value picks the route, the tracked
        /// method name and the resulting opt state.
        /// </summary>
        public async Task<PlayerOptState> OptInPlayerToJackpotGameAsync(Guid gameId)
        {
            return await JackpotOptPostRequestAsync(TroveApiClientEndpoints.JackpotOptIn, gameId);
        }

        public async Task<PlayerOptState> OptOutPlayerToJackpotGameAsync(Guid gameId)
        {
            return await JackpotOptPostRequestAsync(TroveApiClientEndpoints.JackpotOptOut, gameId);
        }

        private async Task<PlayerOptState> JackpotOptPostRequestAsync(TroveApiClientEndpoints endpoint, Guid gameId)
        {
            try
            {
                var request = new PlayerJackpotOptRequest { GameId = gameId };

                // The route segment is "optin" only for JackpotOptIn; any other endpoint value
                // yields "optout".
                var playerOptResponse = await Post<PlayerJackpotOptRequest, PlayerJackpotOptResponse>(_networkEngine.CasinoBase, $"api/jackpot/v1/{(endpoint == TroveApiClientEndpoints.JackpotOptIn ? "optin" : "optout")}{_mobileQueryParameter}", request, (int) endpoint).ConfigureAwait(false);

                // Any non-null ResponseStatus counts as failure, whatever it contains.
                if (playerOptResponse.ResponseStatus != null)
                {
                    // If either key is absent, the indexer throws KeyNotFoundException; the catch
                    // below then tracks it and returns null.
                    var error = playerOptResponse.ResponseStatus["Error"];
                    var message = playerOptResponse.ResponseStatus["Message"];
                    TrackEvent(endpoint.ToString(), $"{error}: {message}");
                    return null;
                }

                TrackEvent(endpoint.ToString());
                // IsOptIn is true only after a successful opt-in call; a successful opt-out gives
                // false.
                return new PlayerOptState { IsOptIn = endpoint == TroveApiClientEndpoints.JackpotOptIn };
            }
            catch (Exception e)
            {
                // For an HttpClientException the message is its Response in string form; any other
                // exception is recorded with its full text, and in both cases with its stack
                // trace.
                TrackEvent(endpoint.ToString(), (e as HttpClientException)?.Response.ToString() ?? e.ToString(), e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Every event carries the same three properties, using empty strings when none are given,
        /// and all are sent under the Embedded_Casino_Games key.
        /// </summary>
        private void TrackEvent(string methodName, string message = "", string stackTrace = "")
        {
            Dictionary<string, object> props = new Dictionary<string, object>
            {
                {"Method", methodName},
                {"Message", message},
                {"StackTrace", stackTrace}
            };

            _eventTrackingService.TrackEvent(CasinoEventTrackingKeys.Embedded_Casino_Games, props);
        }

        /// <summary>
        /// Each value serves as the endpoint id passed to the base class, and through ToString as
        /// the tracked method name.
        /// </summary>
        private enum TroveApiClientEndpoints
        {
            AnonymousToken = 0,
            PlayerAuthToken,
            JackpotOptIn,
            JackpotOptOut,
        }
    }
}
