/*
 * Wraps a native networking client so subclasses can make typed GET, PUT and POST calls through
 * protected helpers. Each call appends format=json and URL-encoded query pairs to the path, picks
 * the engine client that matches the first label of the configured client's host, and awaits the
 * typed result. Transport failures, timeouts and HTTP client exceptions become events and a
 * default result. The one exception is a 4xx response, whose body is deserialized and returned.
 * The constructor subscribes tracking handlers to the class's own events, and those handlers read
 * the per-flow request URI that the request helper stores before sending.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace ALVITIA.Wallets.WalletSDK.Api
{
    public class BaseApiClient : IApiClient
    {
        /// <summary>
        /// Supplies the Api, Legacy and Secure clients that requests are sent through, and the
        /// Unauthorized event that is forwarded.
        /// </summary>
        private readonly IGamingNetworkEngine _networkEngine;
        /// <summary>
        /// Only the host of its BaseUri is read, to choose among the engine's clients; requests are
        /// not sent through it directly.
        /// </summary>
        private readonly ALVITIA.Inf.Native.Networking.IApiClient _apiClient;
        /// <summary>
        /// Gets one TrackEvent call for each raised error event, through the handlers wired in the
        /// constructor.
        /// </summary>
        private readonly IWalletEventTracker _tracker;
        /// <summary>
        /// An AsyncLocal value set inside an async method does not flow back to its caller, so each
        /// request's URI stays scoped to that call's flow.
        /// </summary>
        private readonly AsyncLocal<Uri> _currentRequestUri = new AsyncLocal<Uri>();
        private Uri _requestUri { get => _currentRequestUri.Value; set => _currentRequestUri.Value = value; }

        public event EventHandler NetworkConnectionFailed;
        public event EventHandler<NetworkErrorEventArgs> RequestTimedOut;
        public event EventHandler<NetworkErrorEventArgs> ServerErrored;
        public event EventHandler<NetworkErrorEventArgs> ClientErrored;
        public event EventHandler<UnauthorizedResponseEventArgs> RequestUnauthorized;

        /// <summary>
        /// For consistency with the mobile website we want to set the Uri Base of the request based on the host
        /// </summary>
        private ALVITIA.Inf.Native.Networking.IApiClient EnvironmentAwareApiClient
        {
            get
            {
                // default to api url
                ALVITIA.Inf.Native.Networking.IApiClient client = _networkEngine.Api;
                // see what the dns host is to determine url
                var hostSegments = _apiClient.BaseUri.DnsSafeHost.Split('.');
                if (hostSegments.Length >= 1)
                {
                    if (new Dictionary<string, ALVITIA.Inf.Native.Networking.IApiClient>
                    {
                        { "api", _networkEngine.Api },
                        { "www", _networkEngine.Legacy },
                        { "secure", _networkEngine.Secure }
                    }.TryGetValue(hostSegments[0].ToLower(), out ALVITIA.Inf.Native.Networking.IApiClient api))
                    {
                        client = api;
                    }
                }
                return client;
            }
        }

        /// <summary>
        /// Only networkEngine and apiClient are checked for null.
        /// </summary>
        protected BaseApiClient(IGamingNetworkEngine networkEngine, ALVITIA.Inf.Native.Networking.IApiClient apiClient, IWalletEventTracker tracker)
        {
            _networkEngine = networkEngine ?? throw new ArgumentNullException(nameof(networkEngine));
            _apiClient = apiClient ?? throw new ArgumentNullException(nameof(apiClient));
            _tracker = tracker;

            // Forwards the engine's Unauthorized event with the engine's original sender and
            // arguments, so subscribers receive it as this client's RequestUnauthorized.
            _networkEngine.Unauthorized += (sender, args) => RequestUnauthorized?.Invoke(sender, args);
            // External code can subscribe only after construction, and multicast delegates run in
            // subscription order, so these tracking handlers run before any outside subscriber.
            ClientErrored += OnClientError;
            NetworkConnectionFailed += OnNetworkConnectionFailed;
            RequestTimedOut += OnRequestTimeOut;
            ServerErrored += OnServerError;
        }

        /// <summary>
        /// GetLeftPart(UriPartial.Path) drops the query string, so query values are not tracked.
        /// The URI comes from the async-local slot rather than from eventArgs, and is tracked as
        /// null when no request has set it.
        /// </summary>
        protected void OnClientError(object sender, NetworkErrorEventArgs eventArgs)
        {
            _tracker.TrackEvent("ClientError", new Dictionary<string, object>
            {
                { "RequestedUri", _requestUri?.GetLeftPart(UriPartial.Path) },
                { "StatusCode", eventArgs.StatusCode },
                { "ErrorStatus", eventArgs.ErrorStatus }
            });
        }
        /// <summary>
        /// The object-typed second parameter still binds to EventHandler through delegate parameter
        /// contravariance. Only the URI is tracked because this event carries no status.
        /// </summary>
        protected void OnNetworkConnectionFailed(object sender, object eventArgs)
        {
            _tracker.TrackEvent("NetworkConnectionFailed", new Dictionary<string, object>
            {
                { "RequestedUri", _requestUri?.GetLeftPart(UriPartial.Path) }
            });
        }
        /// <summary>
        /// Timeout arguments set only RequestedUri, so StatusCode is tracked as the default enum
        /// value and ErrorStatus as null.
        /// </summary>
        protected void OnRequestTimeOut(object sender, NetworkErrorEventArgs eventArgs)
        {
            _tracker.TrackEvent("TimeoutError", new Dictionary<string, object>
            {
                { "RequestedUri", _requestUri?.GetLeftPart(UriPartial.Path) },
                { "StatusCode", eventArgs.StatusCode },
                { "ErrorStatus", eventArgs.ErrorStatus }
            });
        }
        /// <summary>
        /// ErrorStatus is always null here, because the server-error arguments raised in this class
        /// set only RequestedUri and StatusCode.
        /// </summary>
        protected void OnServerError(object sender, NetworkErrorEventArgs eventArgs)
        {
            _tracker.TrackEvent("ServerError", new Dictionary<string, object>
            {
                { "RequestedUri", _requestUri?.GetLeftPart(UriPartial.Path) },
                { "StatusCode", eventArgs.StatusCode },
                { "ErrorStatus", eventArgs.ErrorStatus }
            });
        }

        /// <summary>
        /// Wraps a single query dictionary in a one-item list so that both overloads share one
        /// request path; a null query adds no parameters.
        /// </summary>
        protected async Task<T> Get<T>(string path, IDictionary<string, string> query = null)
        {
            return await HelpMakeRequestAsync<T>(HttpMethod.Get, path, TryBuildQueryList(query)).ConfigureAwait(false);
        }

        /// <summary>
        /// Each dictionary in the list is encoded in order, so one key may repeat across
        /// dictionaries; for example, [{id:1},{id:2}] gives &amp;id=1&amp;id=2.
        /// </summary>
        protected async Task<T> Get<T>(string path, IList<IDictionary<string, string>> queryList)
        {
            return await HelpMakeRequestAsync<T>(HttpMethod.Get, path, queryList);
        }
        /// <summary>
        /// The body object is passed as is to the chosen client's PutAsync.
        /// </summary>
        protected async Task<T> Put<T>(string path, object requestbody, IDictionary<string, string> query = null)
        {
            return await HelpMakeRequestAsync<T>(HttpMethod.Put, path, TryBuildQueryList(query), requestbody);
        }

        protected async Task<T> Put<T>(string path, object requestbody, IList<IDictionary<string, string>> queryList)
        {
            return await HelpMakeRequestAsync<T>(HttpMethod.Put, path, queryList, requestbody);
        }
        protected async Task<T> Post<T>(string path, object requestbody, IDictionary<string, string> query = null)
        {
            return await HelpMakeRequestAsync<T>(HttpMethod.Post, path, TryBuildQueryList(query), requestbody);
        }

        protected async Task<T> Post<T>(string path, object requestbody, IList<IDictionary<string, string>> queryList)
        {
            return await HelpMakeRequestAsync<T>(HttpMethod.Post, path, queryList, requestbody);
        }
        /// <summary>
        /// Builds the relative path, records the full URI for the error handlers, and dispatches on
        /// the nested HttpMethod enum. On success it returns the typed response. A connection
        /// failure or timeout raises its event and returns default(TResponse), and an
        /// HttpClientException goes to HandleErrorResponseAsync after the try block. Any other
        /// exception type propagates to the caller.
        /// </summary>
        private async Task<TResponse> HelpMakeRequestAsync<TResponse>(HttpMethod method, string path, IList<IDictionary<string, string>> query = null, object requestbody = null)
        {
            HttpClientException HttpClientException = default;

            // Because format=json always comes first, every later parameter starts with &.
            // Example: path /x with query {a: "1 2"} becomes /x?format=json&a=1+2.
            string fullPath = path + "?format=json";

            if (query != null)
            {
                fullPath += BuildQueryString(query);
            }

            bool hasHandledException = false;

            try
            {
                // Stored per async flow so the error handlers can report it. Concurrent requests
                // each see their own URI.
                _requestUri = new Uri(EnvironmentAwareApiClient.BaseUri, fullPath);
                // Each of the three nested enum members has a case that returns from inside the
                // switch.
                switch (method)
                {
                    case HttpMethod.Get:
                        return await EnvironmentAwareApiClient.GetAsync<TResponse>(fullPath).ConfigureAwait(false);
                    case HttpMethod.Post:
                        return await EnvironmentAwareApiClient.PostAsync<TResponse>(fullPath, requestbody).ConfigureAwait(false);
                    case HttpMethod.Put:
                        return await EnvironmentAwareApiClient.PutAsync<TResponse>(fullPath, requestbody).ConfigureAwait(false);
                }
            }
            catch (HttpRequestException)
            {
                // HttpRequestException and WebException are both reported as a lost connection,
                // and the method yields default.
                NetworkConnectionFailed?.Invoke(this, EventArgs.Empty);
            }
            catch (WebException)
            {
                NetworkConnectionFailed?.Invoke(this, EventArgs.Empty);
            }
            catch (HttpClientException exception)
            {
                // The exception is kept so that its Response can be handled after the try block.
                HttpClientException = exception;
                hasHandledException = true;
            }
            catch (TaskCanceledException)
            {
                // A cancelled task is reported as a timeout with only RequestedUri set.
                NetworkErrorEventArgs eventArgs = new NetworkErrorEventArgs
                {
                    RequestedUri = _requestUri
                };
                RequestTimedOut?.Invoke(this, eventArgs);
            }
            if (hasHandledException)
            {
                // Yields the deserialized body for a 4xx status and default for every other
                // status.
                return await HandleErrorResponseAsync<TResponse>(HttpClientException.Response);
            }
            return default;
        }
        /// <summary>
        /// A null query returns null, so HelpMakeRequestAsync skips query building. An empty
        /// dictionary gives a one-item list that appends nothing.
        /// </summary>
        private List<IDictionary<string, string>> TryBuildQueryList(IDictionary<string, string> query)
        {
            if (query == null)
                return null;

            return new List<IDictionary<string, string>>
            {
                query
            };
        }

        private string BuildQueryString(IList<IDictionary<string, string>> queryList)
        {
            StringBuilder result = new StringBuilder();

            foreach (var query in queryList)
            {
                result.Append(BuildQueryString(query));
            }

            return result.ToString();
        }
        /// <summary>
        /// Prefixes each pair with &amp; and encodes key and value with HttpUtility.UrlEncode,
        /// which turns a space into + and &amp; into %26. A null value produces key= with nothing
        /// after the equals sign.
        /// </summary>
        private string BuildQueryString(IDictionary<string, string> query)
        {
            StringBuilder result = new StringBuilder();
            foreach (var queryParam in query)
            {
                result.Append("&" + HttpUtility.UrlEncode(queryParam.Key) + "=" + HttpUtility.UrlEncode(queryParam.Value));
            }

            return result.ToString();
        }
        /// <summary>
        /// The range 500 to 599 is inclusive; for example, 503 counts as a server error, while 600
        /// matches neither this check nor the client check.
        /// </summary>
        private bool IsServerError(HttpStatusCode statusCode)
        {
            var errorStatus = (int)statusCode;
            return errorStatus >= 500 && errorStatus <= 599;
        }
        /// <summary>
        /// The range 400 to 499 is inclusive, so 404 counts, while 3xx statuses match neither
        /// check.
        /// </summary>
        private bool IsClientError(HttpStatusCode statusCode)
        {
            var errorStatus = (int)statusCode;
            return errorStatus >= 400 && errorStatus <= 499;
        }
        /// <summary>
        /// Statuses outside 400 to 599 raise no event and return default. A 5xx status raises
        /// ServerErrored and returns default.
        /// </summary>
        private async Task<T> HandleErrorResponseAsync<T>(HttpResponseMessage response)
        {
            if (IsServerError(response.StatusCode))
            {
                NetworkErrorEventArgs eventArgs = new NetworkErrorEventArgs
                {
                    RequestedUri = _requestUri,
                    StatusCode = response.StatusCode,
                };
                ServerErrored?.Invoke(this, eventArgs);
            }
            else if (IsClientError(response.StatusCode))
            {
                NetworkErrorEventArgs eventArgs = new NetworkErrorEventArgs
                {
                    RequestedUri = _requestUri,
                    StatusCode = response.StatusCode
                };
                // If reading, deserializing or reflecting fails, ClientErrored is still raised
                // without ErrorStatus and default is returned. One such case is a body that
                // deserializes to null, so that GetType throws.
                try
                {
                    // The 4xx body is deserialized as the caller's expected response type T.
                    var contentResponse = JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
                    // Looks up a public property named ErrorStatus on the runtime type by
                    // reflection. If there is no such property, or it holds another type, the
                    // value stays null.
                    ErrorStatus propertyValue = contentResponse.GetType().GetProperty(nameof(ErrorStatus))?.GetValue(contentResponse) as ErrorStatus;

                    eventArgs.ErrorStatus = propertyValue;

                    ClientErrored?.Invoke(this, eventArgs);

                    // The error body goes back to the caller as the typed response, with any
                    // ErrorStatus on it.
                    return contentResponse;
                }
                catch (Exception) { ClientErrored?.Invoke(this, eventArgs); }
            }
            return default;
        }

        /// <summary>
        /// This private nested enum hides System.Net.Http.HttpMethod within this class.
        /// </summary>
        enum HttpMethod
        {
            Get,
            Post,
            Put
        }
    }
}
