using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Inf.Native.Api
{
    /// <summary>
    /// Base of the app's API clients. Each request goes through the given network engine client
    /// and is retried by its RetryOptions (or DefaultRetryOptions) when the connection fails or
    /// the server answers 5xx; other error answers are not retried. Once it finally fails, a
    /// client set up with AddRetryPopOnError asks the user whether to try again, and one set up
    /// with AddAlertPopOnFailure shows an alert; both name the network error code. Then the
    /// error is rethrown (a connection failure as WebException when ThrowWebExceptions is set), or
    /// with throwOnError false the default value is returned. Every finished request is logged
    /// with GetAdditionalProperties.
    /// </summary>
    public abstract class BaseApiClient
    {
        private const int RetryWaitMilliseconds = 250;

        private readonly INavigationContext _navigationContext;
        private readonly IHttpCacheService _cacheService;
        private bool _alertPopOnFailure;
        private bool _retryPopOnError;

        private static readonly ILogger Log = LogManager.GetLogger(nameof(BaseApiClient));

        /// <summary>
        /// The cache service is only used by Get calls that pass CacheOptions.
        /// </summary>
        protected BaseApiClient(INavigationContext navigationContext, IHttpCacheService cacheService = null)
        {
            _navigationContext = navigationContext;
            _cacheService = cacheService;
        }

        /// <summary>
        /// Used by requests that pass no RetryOptions of their own; no retries unless set.
        /// </summary>
        protected RetryOptions DefaultRetryOptions { get; set; } = new RetryOptions();

        /// <summary>
        /// Raised with the request's path when a request takes SlowRequestTime or longer to answer.
        /// </summary>
        public static EventHandler<string> SlowInternetHandler;

        public static TimeSpan SlowRequestTime { get; set; } = TimeSpan.FromSeconds(5);

        /// <summary>
        /// First part of the network error code: the project area (see NetworkErrorProjectCodes).
        /// </summary>
        protected int NetworkErrorProjectCode { get; set; }

        /// <summary>
        /// Second part of the network error code: the client within its project.
        /// </summary>
        protected int NetworkErrorApiClientCode { get; set; }

        /// <summary>
        /// When set, a request that finally fails without an answer from the server (connection
        /// failure or timeout) throws WebException, whatever throwOnError says.
        /// </summary>
        protected bool ThrowWebExceptions { get; set; }

        /// <summary>
        /// Shows an alert with the network error code when a request finally fails.
        /// </summary>
        protected void AddAlertPopOnFailure()
        {
            _alertPopOnFailure = true;
        }

        /// <summary>
        /// Asks the user whether to retry when a request finally fails; a retry starts the request
        /// over with its full retry count.
        /// </summary>
        protected void AddRetryPopOnError()
        {
            _retryPopOnError = true;
        }

        /// <summary>
        /// "project-client-endpoint-status", the status being 0 when no answer came.
        /// </summary>
        protected string GetNetworkErrorCode(int endpoint, Exception exception)
        {
            var status = (exception as HttpClientException)?.Response?.StatusCode;
            return $"{NetworkErrorProjectCode}-{NetworkErrorApiClientCode}-{endpoint}-{(int)(status ?? 0)}";
        }

        /// <summary>
        /// With CacheOptions and a cache service, a cached value under cacheKey (the url when
        /// null) is returned unless ForceRefresh is set, and a fetched value is stored for
        /// ExpireIn. showGlobalActivityOnLoad, secure and authenticate are taken for the callers'
        /// sake; the client passed in already decides host and credentials.
        /// </summary>
        protected async Task<TResponse> Get<TResponse>(IHttpClient client, string relativeUrl, int endpoint = 0,
            HttpRequestOptions httpRequestOptions = null, RetryOptions retryOptions = null,
            bool showGlobalActivityOnLoad = false, bool secure = false, bool authenticate = false,
            bool throwOnError = true, CacheOptions cacheOptions = null, string cacheKey = null)
        {
            var useCache = cacheOptions != null && _cacheService != null;
            var key = cacheKey ?? relativeUrl;
            if (useCache && !cacheOptions.ForceRefresh)
            {
                var cached = await _cacheService.GetAsync<TResponse>(key);
                if (cached != null)
                {
                    return cached;
                }
            }

            var response = await Send(() => client.GetAsync<TResponse>(relativeUrl, httpRequestOptions),
                relativeUrl, "GET", endpoint, retryOptions, throwOnError, null);

            if (useCache && response != null)
            {
                await _cacheService.AddAsync(key, response, cacheOptions.ExpireIn);
            }

            return response;
        }

        /// <summary>
        /// onFailure runs with the error once the request has finally failed.
        /// </summary>
        protected Task<TResponse> Post<TRequest, TResponse>(IHttpClient client, string relativeUrl, TRequest requestBody,
            int endpoint = 0, HttpRequestOptions httpRequestOptions = null, RetryOptions retryOptions = null,
            bool showGlobalActivityOnLoad = false, bool authenticate = false, bool throwOnError = true,
            Action<Exception> onFailure = null)
        {
            return Send(() => client.PostAsync<TResponse>(relativeUrl, requestBody, httpRequestOptions),
                relativeUrl, "POST", endpoint, retryOptions, throwOnError, onFailure);
        }

        protected Task<TResponse> Put<TRequest, TResponse>(IHttpClient client, string relativeUrl, TRequest requestBody,
            int endpoint = 0, HttpRequestOptions httpRequestOptions = null, RetryOptions retryOptions = null,
            bool showGlobalActivityOnLoad = false, bool authenticate = false, bool throwOnError = true,
            Action<Exception> onFailure = null)
        {
            return Send(() => client.PutAsync<TResponse>(relativeUrl, requestBody, httpRequestOptions),
                relativeUrl, "PUT", endpoint, retryOptions, throwOnError, onFailure);
        }

        protected Task<TResponse> Delete<TResponse>(IHttpClient client, string relativeUrl, int endpoint = 0,
            HttpRequestOptions httpRequestOptions = null, RetryOptions retryOptions = null, bool throwOnError = true)
        {
            return Send(() => client.DeleteAsync<TResponse>(relativeUrl, httpRequestOptions),
                relativeUrl, "DELETE", endpoint, retryOptions, throwOnError, null);
        }

        protected Task<TResponse> Delete<TRequest, TResponse>(IHttpClient client, string relativeUrl, TRequest requestBody,
            int endpoint = 0, HttpRequestOptions httpRequestOptions = null, RetryOptions retryOptions = null,
            bool throwOnError = true)
        {
            return Send(() => client.DeleteAsync<TResponse>(relativeUrl, requestBody, httpRequestOptions),
                relativeUrl, "DELETE", endpoint, retryOptions, throwOnError, null);
        }

        /// <summary>
        /// Properties logged with each finished request; subclasses add their own. response is
        /// null and exception set when the request failed; tag is the endpoint.
        /// </summary>
        protected virtual Task<IDictionary<string, object>> GetAdditionalProperties(string path, string httpMethod, object response, Exception exception, object tag)
        {
            IDictionary<string, object> properties = new Dictionary<string, object>
            {
                { "Path", path },
                { "HttpMethod", httpMethod },
                { "Endpoint", tag },
            };
            if (exception != null)
            {
                properties.Add("NetworkErrorCode", GetNetworkErrorCode(tag is int endpoint ? endpoint : 0, exception));
                properties.Add("Exception", exception.Message);
            }

            return Task.FromResult(properties);
        }

        /// <summary>
        /// Stops the stopwatch and returns its elapsed milliseconds, so later readings give the
        /// same value.
        /// </summary>
        protected long GetTimeMilliseconds(Stopwatch stopwatch)
        {
            stopwatch.Stop();
            return stopwatch.ElapsedMilliseconds;
        }

        private async Task<TResponse> Send<TResponse>(Func<Task<TResponse>> request, string path, string httpMethod,
            int endpoint, RetryOptions retryOptions, bool throwOnError, Action<Exception> onFailure)
        {
            var options = retryOptions ?? DefaultRetryOptions ?? new RetryOptions();
            var attempt = 0;
            while (true)
            {
                try
                {
                    var started = Stopwatch.StartNew();
                    var response = await request();
                    if (started.Elapsed >= SlowRequestTime) SlowInternetHandler?.Invoke(this, path);
                    await LogRequest(path, httpMethod, response, null, endpoint);
                    return response;
                }
                catch (Exception ex)
                {
                    if (IsRetryable(ex) && attempt < options.RetryCount)
                    {
                        await Task.Delay(GetRetryWait(attempt, options));
                        attempt++;
                        continue;
                    }

                    var errorCode = GetNetworkErrorCode(endpoint, ex);
                    await LogRequest(path, httpMethod, null, ex, endpoint);

                    if (_retryPopOnError && _navigationContext != null &&
                        await _navigationContext.DisplayAlert(NetworkErrorTitle, string.Format(NetworkErrorRetryMessage, errorCode), RetryButton, CancelButton))
                    {
                        attempt = 0;
                        continue;
                    }

                    if (_alertPopOnFailure && _navigationContext != null)
                    {
                        await _navigationContext.DisplayAlert(NetworkErrorTitle, string.Format(NetworkErrorMessage, errorCode), OkButton);
                    }

                    onFailure?.Invoke(ex);
                    if (ThrowWebExceptions && !(ex is HttpClientException))
                    {
                        throw new WebException(ex.Message, ex, ex is TaskCanceledException ? WebExceptionStatus.Timeout : WebExceptionStatus.ConnectFailure, null);
                    }

                    if (throwOnError)
                    {
                        throw;
                    }

                    return default;
                }
            }
        }

        private async Task LogRequest(string path, string httpMethod, object response, Exception exception, int endpoint)
        {
            try
            {
                var properties = await GetAdditionalProperties(path, httpMethod, response, exception, endpoint);
                var text = string.Join(", ", properties);
                if (exception == null)
                {
                    Log.Debug($"Request finished: {text}");
                }
                else
                {
                    Log.Warning($"Request failed: {text}", exception);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Could not gather the request's properties", ex);
            }
        }

        /// <summary>
        /// Connection failures, timeouts and 5xx answers are retried; other HTTP errors are not.
        /// </summary>
        private static bool IsRetryable(Exception ex)
        {
            if (ex is HttpClientException httpClientException && httpClientException.Response != null)
            {
                return (int)httpClientException.Response.StatusCode >= 500;
            }

            return true;
        }

        /// <summary>
        /// Exponential waits double from 250 ms (250, 500, 1000 ...); otherwise every wait is 250 ms.
        /// </summary>
        private static TimeSpan GetRetryWait(int attempt, RetryOptions options)
        {
            var factor = options.ExponentialRetryWait ? Math.Pow(2, attempt) : 1;
            return TimeSpan.FromMilliseconds(RetryWaitMilliseconds * factor);
        }

        private const string NetworkErrorTitle = "Network Error";
        private const string NetworkErrorMessage = "Something went wrong. Please try again later. (Error {0})";
        private const string NetworkErrorRetryMessage = "Something went wrong. Would you like to try again? (Error {0})";
        private const string RetryButton = "Retry";
        private const string CancelButton = "Cancel";
        private const string OkButton = "OK";
    }
}
