/*
 * Fetches bet history from the Shelby service and reports each call to the tracker. GetBets builds
 * a paged, status-filtered request, posts it through the ApiClient and RelativePath a subclass
 * supplies, and turns the body or any exception into an operation result. Each path hands its
 * outcome to a TrackApiResponse overload, which queues a tracker event on a background task. All
 * overloads read the one stopwatch through GetTimeMilliseconds, which stops it.
 * GetAdditionalProperties adds the service's code, description and status to the base client's own
 * diagnostics.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace ALVITIA.Betting.Api.Shelby
{
    public abstract class BaseShelbyApiClient : BaseApiClient, IShelbyApiClient
    {
        private readonly IXamarinTracker _xamarinTracker;
        /// <summary>
        /// Used both as the HTTP timeout for GetBets and as the threshold IsTimeout compares
        /// elapsed time against, so changing it moves both.
        /// </summary>
        private const int TIMEOUT_MS = 30 * 1000;  // 30 seconds

        /// <summary>
        /// GetBets posts to this path and also reports it as RequestUri in the event for a received
        /// body.
        /// </summary>
        protected abstract string RelativePath { get; }
        /// <summary>
        /// Transport the request is sent through; GetBets reads it on every call.
        /// </summary>
        protected abstract IApiClient ApiClient { get; }

        protected BaseShelbyApiClient(INavigationContext navigationContext, IXamarinTracker xamarinTracker) : base(navigationContext)
        {
            _xamarinTracker = xamarinTracker;
            // Set in the constructor so it holds for every request this instance sends; GetBets
            // has catch clauses for WebException and HttpClientException.
            ThrowWebExceptions = true;
        }

        /// <summary>
        /// Defaults to 50 bets, the "all" status and no date bounds. It does not let exceptions
        /// out: each one becomes a failed result carrying the exception and its message.
        /// </summary>
        public async Task<IOperationResult<ShelbyBetsResponse>> GetBets(int numberOfBets = 50, BetHistoryType type = BetHistoryType.all, DateTime? fromDate = null, DateTime? toDate = null)
        {
            // Started before the request is built, so the measured time covers building, posting
            // and the wait until a background tracking task stops the stopwatch.
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // The enum name is sent as the status filter, for example BetHistoryType.all
                // becomes "all"; null dates are passed on unchanged.
                var request = new ShelbyBetsRequest {
                    Pagination = new ShelbyBetsRequest.ShelbyBetsPagination
                    {
                        Count = numberOfBets,
                        FromDate = fromDate,
                        ToDate = toDate
                    },
                    Filter = new ShelbyBetsRequest.ShelbyBetsFilter
                    {
                        Status = type.ToString()
                    }
                };
                // The 30-second limit is applied per request through HttpRequestOptions.
                var response = await Post<ShelbyBetsRequest, ShelbyBetsResponse>(ApiClient, RelativePath, request, 0, new HttpRequestOptions {Timeout = TimeSpan.FromMilliseconds(TIMEOUT_MS)}, null, false, true, true, null);
                // Tracked before the body is checked, so empty and error bodies are reported too;
                // the call only queues work and returns at once.
                TrackApiResponse(RelativePath, response, stopwatch);
                if(response == null)
                {
                    return new OperationResult<ShelbyBetsResponse>(null, "Empty response");
                }
                // A body counts as success only when Code, Description and Status are all null or
                // empty; any one of them set marks it as a service error.
                if (string.IsNullOrEmpty(response.Code) && string.IsNullOrEmpty(response.Description) && string.IsNullOrEmpty(response.Status))
                {
                    return new OperationResult<ShelbyBetsResponse>(response);
                }
                // Example: Code "42" with Description "failed" gives a failed result with message
                // "failed"; a body with only Status set gives a null message.
                return new OperationResult<ShelbyBetsResponse>(null, response.Description);
            }
            catch(HttpClientException HttpException)
            {
                TrackApiResponse(HttpException, stopwatch);
                return new OperationResult<ShelbyBetsResponse>(HttpException, HttpException.Message);
            }
            catch (WebException webException)
            {
                TrackApiResponse(webException, stopwatch);
                return new OperationResult<ShelbyBetsResponse>(webException, webException.Message);
            }
            catch(Exception ex)
            {
                TrackApiResponse(ex, stopwatch);
                return new OperationResult<ShelbyBetsResponse>(ex, ex.Message);
            }
        }

        /// <summary>
        /// Extends the base client's diagnostic properties for a call with whether the body was
        /// empty and the Shelby fields from either the body or the HTTP error.
        /// </summary>
        protected override async Task<IDictionary<string, object>> GetAdditionalProperties(string path, string httpMethod, object response, Exception exception, object tag)
        {
            var additionalProperties = await base.GetAdditionalProperties(path, httpMethod, response, exception, tag);

            additionalProperties.Add("IsEmptyResponse", response == null);

            // Only bodies derived from BaseResponse carry Code, Description and Status.
            if(response is BaseResponse baseResponse)
            {
                additionalProperties.Add("ApiCode", baseResponse.Code);
                additionalProperties.Add("ApiDescription", baseResponse.Description);
                additionalProperties.Add("ApiStatus", baseResponse.Status);
            }

            // For HTTP errors the service's error body is read from the exception's response and
            // parsed as a BaseResponse, so failed calls report the same three fields.
            if(exception is HttpClientException httpRequestException)
            {
                var shelbyResponse = JsonConvert.DeserializeObject<BaseResponse>(await httpRequestException.Response.Content.ReadAsStringAsync());
                if (shelbyResponse != null)
                {
                    additionalProperties.Add("ApiCode", shelbyResponse.Code);
                    additionalProperties.Add("ApiDescription", shelbyResponse.Description);
                    additionalProperties.Add("ApiStatus", shelbyResponse.Status);
                }
            }

            return additionalProperties;
        }

        /// <summary>
        /// Reports an HTTP error as ShelbyApiException with the status code, the request URI and
        /// the fields parsed from the error body. The body is read inside the background task.
        /// Through CallerMemberName, method becomes the caller's name, which is GetBets for every
        /// call here.
        /// </summary>
        private void TrackApiResponse(HttpClientException exception, Stopwatch stopwatch, [CallerMemberName] string method = "")
        {
            Task.Run(async () =>
            {
                // This call stops the shared stopwatch, so the later GetTimeMilliseconds call in
                // the dictionary returns the same value and IsTimeout agrees with
                // traceTimeInMilliseconds.
                var responseTime = GetTimeMilliseconds(stopwatch);
                var response = JsonConvert.DeserializeObject<BaseResponse>(await exception.Response.Content.ReadAsStringAsync());
                _xamarinTracker?.TrackEvent("ShelbyApiException", new Dictionary<string, object>
                {
                    {"StatusCode", exception.Response.StatusCode },
                    {"RequestUri", exception.Response.RequestMessage.RequestUri },
                    {"Code", response?.Code },
                    {"Description", response?.Description },
                    {"Status", response?.Status },    
                    {"IsEmptyResponse", response == null },
                    {"Method", method },
                    {"MyBetsVersion", "2" },
                    {"IsTimeout", IsTimeout(responseTime) },
                    {"traceTimeInMilliseconds",  GetTimeMilliseconds(stopwatch)}
                });
            });
        }

        /// <summary>
        /// Reports a transport-level failure as ShelbyWebException with its WebExceptionStatus and
        /// message; there is no response body to read.
        /// </summary>
        private void TrackApiResponse(WebException exception, Stopwatch stopwatch, [CallerMemberName] string method = "")
        {
            Task.Run(() =>
            {
                var responseTime = GetTimeMilliseconds(stopwatch);
                _xamarinTracker?.TrackEvent("ShelbyWebException", new Dictionary<string, object>
                {
                    {"WebExceptionStatus", exception.Status },
                    {"WebExceptionMessage", exception.Message },
                    {"Method", method },
                    {"MyBetsVersion", "2" },
                    {"IsTimeout", IsTimeout(responseTime) },
                    {"traceTimeInMilliseconds", GetTimeMilliseconds(stopwatch)}
                });
            });
        }

        /// <summary>
        /// Reports any other exception as ShelbyException with only its message.
        /// </summary>
        private void TrackApiResponse(Exception exception, Stopwatch stopwatch, [CallerMemberName] string method = "")
        {
            Task.Run(() =>
            {
                var responseTime = GetTimeMilliseconds(stopwatch);
                _xamarinTracker?.TrackEvent("ShelbyException", new Dictionary<string, object>
                {
                    {"Message", exception?.Message},
                    {"Method", method },
                    {"MyBetsVersion", "2" },
                    {"IsTimeout", IsTimeout(responseTime) },
                    {"traceTimeInMilliseconds", GetTimeMilliseconds(stopwatch)}
                });
            });
        }

        /// <summary>
        /// Reports a received body, or a null one. It chooses the event name with the same test
        /// GetBets uses to decide between success and failure.
        /// </summary>
        private void TrackApiResponse(string path, BaseResponse response, Stopwatch stopwatch, [CallerMemberName] string method = "")
        {
            Task.Run(() =>
            {
                string trackingInfo = "ShelbyApiResponse";
                // Example: a null body, or one with only Status "error", is logged as
                // ShelbyApiException; a body with all three fields empty is logged as
                // ShelbyApiResponse.
                if (response == null || !string.IsNullOrEmpty(response.Code) || !string.IsNullOrEmpty(response.Description) || !string.IsNullOrEmpty(response.Status))
                {
                    trackingInfo = "ShelbyApiException";
                }
                var responseTime = GetTimeMilliseconds(stopwatch);
                _xamarinTracker?.TrackEvent(trackingInfo, new Dictionary<string, object>
                {
                    {"RequestUri",  path },
                    {"Code",  response?.Code },
                    {"Description",  response?.Description },
                    {"Status",  response?.Status },
                    {"Method", method },
                    {"IsEmptyResponse",  response == null },
                    {"MyBetsVersion", "2" },
                    {"IsTimeout", IsTimeout(responseTime) },
                    {"traceTimeInMilliseconds", responseTime}
                });
            });
        }

        /// <summary>
        /// Stops the stopwatch on the first call so later reads stay fixed: if 1200 ms have passed,
        /// the first call returns 1200 and so does every later call. A null stopwatch gives 0.
        /// </summary>
        private static long GetTimeMilliseconds(Stopwatch stopwatch)
        {
            if (stopwatch != null && stopwatch.IsRunning)
            {
                stopwatch.Stop();
            }
            return stopwatch?.ElapsedMilliseconds ?? 0;
        }

        /// <summary>
        /// The comparison is strict: 30000 ms is not a timeout, 30001 ms is.
        /// </summary>
        private static bool IsTimeout(long responseTimeMs)
        {
            return responseTimeMs > TIMEOUT_MS;
        }
    }
}
