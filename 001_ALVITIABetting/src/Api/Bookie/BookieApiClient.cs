/*
 * Wraps the sportsbook betting HTTP endpoints (bet history, bet placement, single-bet lookup, user
 * settings, cash-out, bet validation with teaser data, cash-out information and refer-a-friend
 * offers) on top of the inherited Get and Post helpers, sending each call to one of the network
 * engine's API hosts. Several calls add a jsessionid query parameter taken from the place-bet
 * module, unless a Kambi session cookie is present. Five calls retry once after
 * BettingPlayspanModule.CreatePlayspan when the server answers 401, or when the body carries the
 * BOOK401 error code. Request failures are sent to the tracker and returned as null, or as a
 * status tuple for cash-out, instead of being thrown. URIs in tracking events have their
 * jsessionid values masked.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using static ALVITIA.Betting.Api.PusherClient.CashoutPusherClient;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using IAuthenticationModule = ALVITIA.Ident.Native.Authentication.IAuthenticationModule;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using HttpRequestOptions = ALVITIA.Inf.Native.Networking.HttpRequestOptions;

namespace ALVITIA.Betting.Api.Bookie
{
    public class BookieApiClient : BaseApiClient, IBookieApiClient
    {
        private IGamingNetworkEngine _networkEngine;
        private IXamarinTracker _xamarinTracker;
        private IPlaceBetModule _placeBetModule;
        private IAuthenticationModule _authenticationModule;
        /// <summary>
        /// Error code that PlaceBets and ValidateBets look for in a response body. Those posts use
        /// ThrowOnError = false, so an unauthorized result can arrive as a normal body instead of
        /// an exception; these methods then raise a synthetic 401 exception so it reaches the same
        /// retry path.
        /// </summary>
        private const string UNAUTHORIZED_CODE = "BOOK401";

        public BookieApiClient(
            IGamingNetworkEngine networkEngine,
            INavigationContext navigationContext,
            IXamarinTracker xamarinTracker,
            IPlaceBetModule placeBetModule,
            IAuthenticationModule authenticationModule) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            _xamarinTracker = xamarinTracker;
            _placeBetModule = placeBetModule;
            _authenticationModule = authenticationModule;
        }

        /// <summary>
        /// Yields either an empty string or "&amp;jsessionid=&lt;id&gt;", so callers can append it
        /// straight after an existing query string. It is empty when a Kambi session id exists, or
        /// when the feature helper explicitly reports the flag as false. A null helper compares as
        /// null, not false, so the parameter is still added in that case. It is also empty when the
        /// place-bet module has no usable session id.
        /// </summary>
        string _jSessionIdQueryParameter
        {
            get
            {
                if (KambiSessionId != null || BettingApp.Instance.FeatureManagerHelper?.IsJsessionQueryParamEnabled() == false)
                    return "";

                var sessionId = _placeBetModule.GetSessionId();
                if (string.IsNullOrWhiteSpace(sessionId))
                    return "";

                return "&jsessionid=" + sessionId;
            }
        }

        /// <summary>
        /// The first 401 triggers CreatePlayspan and one recursive retry with retryCount 1. For
        /// example, a call with retryCount 0 gets 401, retries with 1, and if that also gets 401
        /// the check 1 &lt;= 0 fails, so the method returns null. A null startDate leaves an empty
        /// "startDate=" in the query; otherwise the date is written with seven fractional-second
        /// digits.
        /// </summary>
        public async Task<BetHistoryResponse> GetBetHistory(int numberOfBets = 50, BetHistoryType types = BetHistoryType.all, DateTime? startDate = null, bool kambiOnlyMode = false, int retryCount = 0)
        {
            try
            {
                string path = $"api/betting/v1/bets/?size={numberOfBets}&types={types.ToString()}&startDate={startDate?.ToString("yyyy-MM-ddTHH:mm:ss.fffffff")}{_jSessionIdQueryParameter}&format=json";
                if (kambiOnlyMode)
                    path += "&kambiOnlyMode=1";

                // Bet history reads go to the BetHistoryApi host, while placement, cash-out and
                // validation posts go to BetPlacementApi.
                var response = await Get<BetHistoryResponse>(_networkEngine.BetHistoryApi, path);

                TrackApiResponse(path, response);
                return response;
            }
            catch (HttpClientException exception)
            {
                if (exception.Response.StatusCode == HttpStatusCode.Unauthorized && retryCount <= 0)
                {
                    await BettingPlayspanModule.CreatePlayspan(this);
                    retryCount += 1;
                    TrackApiResponse(exception);
                    // The retry goes through Task.Run, so it runs on the thread pool with the
                    // incremented count. The count is what stops further retries.
                    return await Task.Run(async () => { return await GetBetHistory(numberOfBets, types, startDate, kambiOnlyMode, retryCount); });
                }

                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        /// <summary>
        /// Takes no retry count and adds no jsessionid. Any failure is tracked and returns null.
        /// </summary>
        public async Task<Contracts.UserHasKambiBetsResponse> HasKambiBets()
        {
            try
            {
                var path = $"api/betting/v1/UserHasKambiBets?format=json";

                var response = await Get<Contracts.UserHasKambiBetsResponse>(_networkEngine.BetHistoryApi, path);

                TrackApiResponse(path, response);
                return response;
            }
            catch (HttpClientException exception)
            {
                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        public async Task<PlaceBetResponse> PlaceBets(PlaceBetsRequest request, int retryCount = 0)
        {
            try
            {
                // The jsessionid fragment comes after "format=json" because it starts with "&".
                string path = $"api/betting/v1/bets?format=json{_jSessionIdQueryParameter}";

                var response = await Post<PlaceBetsRequest, PlaceBetResponse>(
                    _networkEngine.BetPlacementApi,
                    path,
                    request,
                    httpRequestOptions: new HttpRequestOptions { ThrowOnError = false });

                // The synthetic exception carries a RequestMessage built from the base URI and
                // path. The HttpClientException tracker reads Response.RequestMessage.RequestUri,
                // so it still has a URI to report.
                if (response?.ErrorStatus?.Code == UNAUTHORIZED_CODE)
                    throw new HttpClientException(new HttpResponseMessage(HttpStatusCode.Unauthorized)
                    {
                        RequestMessage = new HttpRequestMessage(HttpMethod.Post, $"{_networkEngine.BetPlacementApi.BaseUri}" + path)
                    });

                // A body with ErrorStatus is logged as an error-status event with its code and
                // developer message. Empty strings stand in for missing parts.
                if (response?.ErrorStatus != null)
                    TrackApiResponse(path, response?.ErrorStatus?.Code ?? "", response?.ErrorStatus?.DeveloperMessage ?? "");
                else
                    TrackApiResponse(path, response);

                // A response counts as a result only if it has PlacedBets or ResponseBets. A body
                // with neither, such as one carrying only an error status, is returned as null.
                return response?.PlacedBets == null && response?.ResponseBets == null
                    ? null
                    : response;
            }
            catch (HttpClientException exception)
            {
                if (exception.Response.StatusCode == HttpStatusCode.Unauthorized && retryCount <= 0)
                {
                    await BettingPlayspanModule.CreatePlayspan(this);
                    retryCount += 1;
                    TrackApiResponse(exception);
                    return await Task.Run(async () => { return await PlaceBets(request, retryCount); });
                }

                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        /// <summary>
        /// Returns only the Bet from the response wrapper, and has the same single 401 retry as the
        /// other bet calls.
        /// </summary>
        public async Task<PlacedBet> GetBet(string betId, int retryCount = 0)
        {
            try
            {
                string path = $"api/betting/v1/bets/{betId}?format=json{_jSessionIdQueryParameter}";

                var response = await Get<Contracts.GetBetResponse>(_networkEngine.BetHistoryApi, path);

                // Every successful fetch sets this static flag to false before the response is
                // tracked.
                BettingPlayspanModule.Is401SignOutEnabled = false;
                TrackApiResponse(path, response);
                return response?.Bet;
            }
            catch (HttpClientException exception)
            {
                if (exception.Response.StatusCode == HttpStatusCode.Unauthorized && retryCount <= 0)
                {
                    await BettingPlayspanModule.CreatePlayspan(this);
                    retryCount += 1;
                    TrackApiResponse(exception);
                    return await Task.Run(async () => { return await GetBet(betId, retryCount); });
                }

                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        /// <summary>
        /// Returns only the UserSettings part of the response, so a null response or a missing
        /// section both give null.
        /// </summary>
        public async Task<Contracts.UserSettings> GetUserSettings(int retryCount = 0)
        {
            try
            {
                string path = $"api/betting/v1/settings?format=json{_jSessionIdQueryParameter}";

                var response = await Get<Contracts.UserSettingsResponse>(_networkEngine.BetHistoryApi, path);

                TrackApiResponse(path, response);
                return response?.UserSettings;
            }
            catch (HttpClientException exception)
            {
                if (exception.Response.StatusCode == HttpStatusCode.Unauthorized && retryCount <= 0)
                {
                    await BettingPlayspanModule.CreatePlayspan(this);
                    retryCount += 1;
                    TrackApiResponse(exception);
                    return await Task.Run(async () => { return await GetUserSettings(retryCount); });
                }

                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        /// <summary>
        /// Maps the response body onto an HTTP status, checked in this order. A delay before
        /// acceptance gives Accepted. An expected amount or any errors gives Conflict. A bet id
        /// gives Created. Otherwise it gives Unauthorized. For example, a body with both a delay
        /// and a bet id is reported as Accepted, because the delay is checked first. There is no
        /// 401 retry here.
        /// </summary>
        public async Task<Tuple<CashoutResponse, HttpStatusCode>> Cashout(string betId, decimal amount)
        {
            try
            {
                var request = new CashoutRequest
                {
                    Amount = amount
                };

                string path = $"api/betting/v1/cashouts/bets/{betId}?format=json{_jSessionIdQueryParameter}";

                var response = await Post<CashoutRequest, CashoutResponse>(
                    _networkEngine.BetPlacementApi,
                    path,
                    request,
                    httpRequestOptions: new HttpRequestOptions { ThrowOnError = false });

                TrackApiResponse(path, response);

                if (response.DelayBeforeAcceptingCashout.HasValue)
                    return Tuple.Create(response, HttpStatusCode.Accepted);
                if (response.ExpectedCashOutAmount.HasValue || response.Errors.AnyAndNotNull())
                    return Tuple.Create(response, HttpStatusCode.Conflict);
                if (response.BetId.HasValue)
                    return Tuple.Create(response, HttpStatusCode.Created);

                return Tuple.Create(response, HttpStatusCode.Unauthorized);
            }
            catch (HttpClientException exception)
            {
                TrackApiResponse(exception);
                // Passes the real HTTP status through, paired with an empty response object.
                return Tuple.Create(new CashoutResponse(), exception.Response.StatusCode);
            }
            catch (Exception)
            {
            }

            return Tuple.Create(new CashoutResponse(), HttpStatusCode.NoContent);
        }

        /// <summary>
        /// Asks the v1 validation endpoint for teaser data. A request with zero or one bet returns
        /// null without sending anything, because teasers only apply to combinations. Its own catch
        /// blocks turn any failure into null, so it never faults the WhenAll in ValidateBets.
        /// </summary>
        async Task<ValidateBetResponse> CheckForTeasers(PlaceBetsRequest request)
        {
            try
            {
                if (request.Bets.Count <= 1) return await Task.FromResult<ValidateBetResponse>(null);

                string path = $"api/betting/v1/bets/validations?format=json";

                var response = await Post<PlaceBetsRequest, ValidateBetResponse>(
                    _networkEngine.BetPlacementApi,
                    path,
                    request,
                    httpRequestOptions: new HttpRequestOptions { ThrowOnError = false });

                TrackApiResponse(path, response);

                return response;
            }
            catch (HttpClientException exception)
            {
                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        public async Task<ValidateBetResponse> ValidateBets(PlaceBetsRequest request, bool isLoggedIn, int retryCount = 0)
        {
            try
            {
                // Logged-out callers ask the server to leave out user-specific properties.
                // Logged-in callers send no extra field.
                var fields = !isLoggedIn ? "&IncludeUserSpecificProperties=false" : string.Empty;

                // The teaser check is started before the main validation post and is not awaited
                // yet, so the two requests run at the same time.
                var teaserResponse = CheckForTeasers(request);

                string path = $"api/betting/v2/bets/validations?format=json{_jSessionIdQueryParameter}{fields}";

                var betsTask = Post<PlaceBetsRequest, ValidateBetResponse>(
                    _networkEngine.BetPlacementApi,
                    path,
                    request,
                    httpRequestOptions: new HttpRequestOptions { ThrowOnError = false });

                // WhenAll keeps the order of its arguments, so results[0] is the v2 validation and
                // results[1] is the teaser response. Only the main post can make this await throw.
                var results = await Task.WhenAll(betsTask, teaserResponse);

                ValidateBetResponse response = results[0];
                if (response?.ErrorStatus?.Code == UNAUTHORIZED_CODE)
                    throw new HttpClientException(new HttpResponseMessage(HttpStatusCode.Unauthorized)
                    {
                        RequestMessage = new HttpRequestMessage(HttpMethod.Post, $"{_networkEngine.BetPlacementApi.BaseUri}" + path)
                    });

                ValidateBetResponse teasers = results[1];

                if (teasers?.TeaserOutcomes?.Any() ?? false)
                {
                    // The parlay is the first bet with more than one combination outcome. Its
                    // BetSlipReferenceKey is used to find the matching validation, and teaser
                    // options and outcomes from the v1 call are copied onto that validation entry.
                    var parlayReferenceKey = request.Bets.FirstOrDefault(bet => bet.CombinationOutcomes.Count() > 1)?.BetSlipReferenceKey;
                    var parlayTicket = response?.Validations?.FirstOrDefault(validation => validation.BetSlipReferenceKey == parlayReferenceKey);
                    if (parlayTicket != null)
                    {
                        parlayTicket.TeaserOptions = teasers.TeaserOptions;
                        parlayTicket.TeaserOutcomes = teasers.TeaserOutcomes;
                    }
                }

                // A response without Validations is treated as no result. This happens after the
                // teaser merge and before tracking, so the tracked response matches what is
                // returned.
                response = response?.Validations == null ? null : response;
                TrackApiResponse(path, response);

                return response;
            }
            catch (HttpClientException exception)
            {
                if (exception.Response.StatusCode == HttpStatusCode.Unauthorized && retryCount <= 0)
                {
                    await BettingPlayspanModule.CreatePlayspan(this);
                    retryCount += 1;
                    TrackApiResponse(exception);
                    return await Task.Run(async () => { return await ValidateBets(request, isLoggedIn, retryCount); });
                }

                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        /// <summary>
        /// Read-only lookup on the history host, with no jsessionid and no 401 retry.
        /// </summary>
        public async Task<CashoutInformationResponse> GetCashOutInformation()
        {
            try
            {
                var path = $"api/betting/v1/cashouts/information?format=json";

                var response = await Get<CashoutInformationResponse>(_networkEngine.BetHistoryApi, path);

                TrackApiResponse(path, response);

                return response;
            }
            catch (HttpClientException exception)
            {
                TrackApiResponse(exception);
                return null;
            }
            catch (Exception exception)
            {
                TrackApiResponse(exception);
                return null;
            }
        }

        /// <summary>
        /// Builds the referral link from the sportsbook base URI, then "r/sb/", the username and
        /// the site experience. If there is no signed-in username it returns an empty string
        /// instead of null.
        /// </summary>
        public string GetRAFURL()
        {
            var identity = _authenticationModule.Identity?.Username;
            if (identity == null)
                return "";

            return $"{_networkEngine.SportsbookBase.BaseUri.AbsoluteUri}r/sb/{identity}/{_networkEngine.SiteExperience}";
        }

        /// <summary>
        /// Returns null without a request when no user key is present. The product is fixed to
        /// "Casino", and any exception, including from the request itself, becomes null without
        /// tracking.
        /// </summary>
        public async Task<RAFOfferResponse> GetRAFOfferForBet()
        {
            try
            {
                if (_authenticationModule.Identity?.UserKey == null)
                    return null;

                var product = "Casino";
                var path = $"/bonusoffers/v3/rafbonusoffers?role=Referrer&product={product}&Format=json";

                return await Get<RAFOfferResponse>(
                    _networkEngine.Api,
                    path,
                    httpRequestOptions: new HttpRequestOptions { ThrowOnError = false }
                );
            }
            catch
            {
                return null;
            }
        }

        public EventHandler BookieSessionStarted { get; set; }

        /// <summary>
        /// Reads the "kambiSession" cookie from the Api host, base64-decodes it, reads the bytes as
        /// UTF-8 JSON and returns the KambiSessionId field. A missing or empty cookie gives null.
        /// Because _jSessionIdQueryParameter reads this property, a cookie that is not valid base64
        /// makes Convert throw a FormatException inside the calling method's try block.
        /// </summary>
        public string KambiSessionId
        {
            get
            {
                var kambiSessionCookie = _networkEngine.Api.Cookies["kambiSession"];

                if (!String.IsNullOrEmpty(kambiSessionCookie))
                {
                    var plainTextBytes = Convert.FromBase64String(kambiSessionCookie);
                    var kambiSession = JsonConvert.DeserializeObject<KambiSession>(Encoding.UTF8.GetString(plainTextBytes));
                    return kambiSession?.KambiSessionId;
                }

                return null;
            }
        }

        /// <summary>
        /// Masks the value after "jsessionid=" up to the next "&amp;", ignoring case. For example,
        /// "bets?format=json&amp;jsessionid=abc&amp;x=1" becomes
        /// "bets?format=json&amp;jsessionid=***&amp;x=1". Null or empty input is returned
        /// unchanged.
        /// </summary>
        static string RedactSessionId(string uri)
        {
            if (string.IsNullOrEmpty(uri))
                return uri;

            return Regex.Replace(uri, "jsessionid=[^&]*", "jsessionid=***", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The tracking event is queued on the thread pool and not awaited. The surrounding try
        /// therefore only covers scheduling the task, not errors thrown inside it, and the caller
        /// continues at once.
        /// </summary>
        void TrackApiResponse(HttpClientException exception)
        {
            try
            {
                Task.Run(() =>
                {
                    _xamarinTracker.TrackEvent("BookieApiException", new Dictionary<string, object>()
                    {
                        { "StatusCode", exception.Response.StatusCode },
                        { "RequestUri", RedactSessionId(exception.Response.RequestMessage.RequestUri?.ToString()) }
                    });
                });
            }
            catch { }
        }

        /// <summary>
        /// Records only the exception message. Unlike the HTTP variant, it has no URI to redact.
        /// </summary>
        void TrackApiResponse(Exception exception)
        {
            try
            {
                Task.Run(() =>
                {
                    _xamarinTracker.TrackEvent("BookieException", new Dictionary<string, object>()
                    {
                        { "Message", exception?.Message },
                    });
                });
            }
            catch { }
        }

        /// <summary>
        /// Records only the redacted path. The response argument is accepted but not included in
        /// the event.
        /// </summary>
        void TrackApiResponse(string path, object response)
        {
            try
            {
                Task.Run(() =>
                {
                    _xamarinTracker.TrackEvent("BookieApiResponse", new Dictionary<string, object>()
                    {
                        { "RequestUri", RedactSessionId(path) }
                    });
                });
            }
            catch { }
        }

        /// <summary>
        /// Used by PlaceBets when the body carries an ErrorStatus, so the event holds the server's
        /// code and developer message next to the redacted path.
        /// </summary>
        void TrackApiResponse(string path, string errorStatusCode, string errorStatusDeveloperMessage)
        {
            try
            {
                Task.Run(() =>
                {
                    _xamarinTracker.TrackEvent("BookieApiErrorStatusResponse", new Dictionary<string, object>()
                    {
                        { "RequestUri", RedactSessionId(path) },
                        { "ErrorStatusCode", errorStatusCode },
                        { "ErrorStatusDevMessage", errorStatusDeveloperMessage }
                    });
                });
            }
            catch { }
        }
    }
}
