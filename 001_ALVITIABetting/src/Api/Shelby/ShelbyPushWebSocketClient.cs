/*
 * Runs a JSON-RPC websocket connection to the bets service, sending bet history and event requests
 * and returning replies as operation results. InitializeBets and GetBets build requests through
 * GetBetsRequest and hand them to the generic GetBets, which calls the base SendAndWait and turns
 * any exception into a failed result. GetHeaders fetches a JWT when headers are built and stores
 * it in _lastJwtToken. CanReconnect later compares that stored token with a fresh one to decide
 * whether retrying after an unauthorized error can help.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication;
using IAuthenticationModule = ALVITIA.Ident.Native.Authentication.IAuthenticationModule;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Native.Api;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Betting.Api.Shelby
{
    public class ShelbyPushWebSocketClient: DKBaseJsonRpcWebSocketClient, IShelbyPushWebSocketClient
    {
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IEnterpriseJWTProvider _enterpriseJwtProvider;
        /// <summary>
        /// Token sent in the most recent headers. It is set only by GetHeaders and read by
        /// CanReconnect, so it is null until headers have been built once.
        /// </summary>
        private string _lastJwtToken;

        public ShelbyPushWebSocketClient(INetworkMonitor networkMonitor, ShelbyWebSocketConfiguration webSocketConfiguration, IXamarinTracker xamarinTracker, IAuthenticationModule authenticationModule, IEnterpriseJWTProvider enterpriseJwtProvider)
            : base(networkMonitor, webSocketConfiguration, xamarinTracker)
        {
            _authenticationModule = authenticationModule;
            _enterpriseJwtProvider = enterpriseJwtProvider;
        }

        /// <summary>
        /// Null when there is no active product configuration, because the null-conditional access
        /// yields null instead of throwing.
        /// </summary>
        protected override string HostUrl => ProductConfigurationModule.ActiveProductConfig?.EnterpriseSafeHarborBaseWebSocketUrl;

        protected override string RelativePath => "shelby/api/v1/websocket";

        public bool HasInitializeBetsSubscription()
        {
            // Uses the same method name string as InitializeBets and UnsubscribeInitializeBets, so
            // the three must stay in step.
            return CheckSubscription("InitializeBetsPageRequest");
        }

        public Task<IOperationResult<InitializeBetsPageResponse>> InitializeBets(Action<InitializeBetsPageResponse> subscription, int numberOfBets = 50, BetHistoryType type = BetHistoryType.all, DateTime? fromDate = null, DateTime? toDate = null, IEnumerable<string> eventIds = null)
        {
            // A numberOfBets of 0 leaves BetsRequest null, and eventIds failing AnyAndNotNull
            // leaves EventsRequest null; null parts are dropped from the JSON. For example,
            // InitializeBets(cb, 0) with no ids sends a request with both parts omitted.
            var request = new InitializeBetsPageRequest
            {
                BetsRequest = numberOfBets == 0 ? null : GetBetsRequest(numberOfBets, type, fromDate, toDate),
                EventsRequest = eventIds.AnyAndNotNull() ? new EventsRequest{EventIds = eventIds.ToArray()} : null
            };
            // Passes the callback with the method name to SendAndWait; UnsubscribeInitializeBets
            // later passes the same name and callback to Unsubscribe.
            return GetBets<InitializeBetsPageRequest, InitializeBetsPageResponse>(request, "InitializeBetsPageRequest", subscription);
        }

        public Task<IOperationResult<ShelbyBetsResponse>> GetBets(int numberOfBets = 50, BetHistoryType type = BetHistoryType.all, DateTime? fromDate = null, DateTime? toDate = null)
        {
            var request = GetBetsRequest(numberOfBets, type, fromDate, toDate);
            // Sends without a subscription callback, since the generic GetBets defaults it to
            // null.
            return GetBets<ShelbyBetsRequest, ShelbyBetsResponse>(request, "BetsRequest");
        }

        public void UnsubscribeInitializeBets(Action<InitializeBetsPageResponse> subscription)
        {
            Unsubscribe("InitializeBetsPageRequest", subscription);
        }

        /// <summary>
        /// Any exception from SendAndWait is caught and returned as a failed result carrying the
        /// exception and its message, so callers inspect the result instead of catching.
        /// </summary>
        private async Task<IOperationResult<TResponse>> GetBets<TRequest, TResponse>(TRequest request, string methodName, Action<TResponse> subscription = null)
        {
            try
            {
                var response = await SendAndWait<TRequest, TResponse>(request, methodName, subscription);
                return new OperationResult<TResponse>(response);
            }
            catch (Exception ex)
            {
                return new OperationResult<TResponse>(ex, ex.Message);
            }
        }

        protected override async Task<bool> CanReconnect(Exception ex)
        {
            // Reconnecting needs both the base class check and a logged-in user, so a logged-out
            // session never reconnects.
            if (await base.CanReconnect(ex) && _authenticationModule.IsLoggedIn)
            {
                // On a 401 a retry only helps if the provider now returns a different token. If
                // the last sent token was A and the provider still returns A, this returns false.
                // If it returns B, it falls through to true and the next GetHeaders sends B.
                if (ex is HttpClientException httpEx && httpEx.Response?.StatusCode == HttpStatusCode.Unauthorized)
                {
                    var jwt = _lastJwtToken;
                    if (jwt == await _enterpriseJwtProvider.GetToken(false))
                        return false;
                }
                return true;
            }
            return false;
        }

        protected override async Task<IDictionary<string, string>> GetHeaders()
        {
            // Fetches the token before building headers, so _lastJwtToken matches what this
            // connection sends.
            _lastJwtToken = await _enterpriseJwtProvider.GetToken(false);
            // Base headers may be null, in which case a new dictionary is started.
            var jwtHeader = (await base.GetHeaders()) ?? new Dictionary<string, string>();
            jwtHeader.Add("Authorization", $"Bearer {_lastJwtToken}");
            return jwtHeader;
        }

        /// <summary>
        /// Maps the arguments into pagination and filter parts. The filter status is the enum
        /// member's name, so BetHistoryType.all becomes "all".
        /// </summary>
        private ShelbyBetsRequest GetBetsRequest(int numberOfBets = 50, BetHistoryType type = BetHistoryType.all, DateTime? fromDate = null, DateTime? toDate = null)
        {
            return new ShelbyBetsRequest
            {
                Pagination = new ShelbyBetsRequest.ShelbyBetsPagination {Count = numberOfBets, FromDate = fromDate, ToDate = toDate},
                Filter = new ShelbyBetsRequest.ShelbyBetsFilter {Status = type.ToString()},
            };
        }
    }
}
