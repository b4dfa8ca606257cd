using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// JSON client bound to one server root of the network engine. Relative paths resolve against
    /// the configuration's base address. Every request passes the configuration's shared
    /// RequestSynchronizer: requests of this client run side by side, requests of its Exclusive()
    /// client run alone. A response that sets cookies raises CookiesReceived; a 401 raises
    /// Unauthorized. Platforms supply the HttpClient, the cookie manager and the exclusive copy.
    /// </summary>
    public abstract class ApiClient : JsonClient, IApiClient
    {
        protected readonly IApiClientConfiguration _configuration;
        private readonly bool _exclusive;
        private readonly object _sync = new object();
        private IApiCookieManager _cookies;
        private ApiClient _exclusiveClient;

        protected ApiClient(IApiClientConfiguration configuration)
            : this(configuration, false)
        {
        }

        /// <param name="exclusive">True for the client that Exclusive() hands out.</param>
        protected ApiClient(IApiClientConfiguration configuration, bool exclusive)
        {
            _configuration = configuration;
            _exclusive = exclusive;
        }

        public event EventHandler<CookieReceivedEventArgs> CookiesReceived;

        public event EventHandler<UnauthorizedResponseEventArgs> Unauthorized;

        public IApiCookieManager Cookies
        {
            get
            {
                lock (_sync)
                {
                    return _cookies ?? (_cookies = CreateCookieManager());
                }
            }
        }

        public Uri BaseUri => _configuration.BaseUri;

        public Uri ResolvedBaseUri => _configuration.ResolveUri(string.Empty);

        /// <summary>
        /// One exclusive client per client, made on first use; its events are raised again by this
        /// client. An exclusive client returns itself.
        /// </summary>
        public IHttpClient Exclusive()
        {
            if (_exclusive)
            {
                return this;
            }

            lock (_sync)
            {
                if (_exclusiveClient == null)
                {
                    _exclusiveClient = CreateExclusiveClient();
                    _exclusiveClient.CookiesReceived += (s, e) => CookiesReceived?.Invoke(this, e);
                    _exclusiveClient.Unauthorized += (s, e) => Unauthorized?.Invoke(this, e);
                }

                return _exclusiveClient;
            }
        }

        protected abstract ApiClient CreateExclusiveClient();

        protected abstract IApiCookieManager CreateCookieManager();

        protected override Uri ResolveUri(string absoluteOrRelativeUri)
        {
            return _configuration.ResolveUri(absoluteOrRelativeUri);
        }

        /// <summary>
        /// Waits for the synchronizer, then sends through SendWithLockAsync and handles the
        /// response's cookies while still holding the slot.
        /// </summary>
        protected override async Task<HttpResult> SendAsync(HttpRequestMessage request, TimeSpan timeout)
        {
            HttpResult result;
            var lockStopwatch = Stopwatch.StartNew();
            using (await _configuration.Synchronizer.AcquireLockAsync(_exclusive).ConfigureAwait(false))
            {
                lockStopwatch.Stop();
                result = await SendWithLockAsync(request, timeout).ConfigureAwait(false);
                result.LockDuration = lockStopwatch.ElapsedMilliseconds;

                if (result.Response.Headers.Contains("Set-Cookie"))
                {
                    var cookieStopwatch = Stopwatch.StartNew();
                    CookiesReceived?.Invoke(this, new CookieReceivedEventArgs(request.RequestUri.ToString()));
                    cookieStopwatch.Stop();
                    result.CookieProcessingDuration = cookieStopwatch.ElapsedMilliseconds;
                }
            }

            if (result.Response.StatusCode == HttpStatusCode.Unauthorized)
            {
                Unauthorized?.Invoke(this, new UnauthorizedResponseEventArgs(result.Response));
            }

            return result;
        }

        /// <summary>
        /// Runs while this request holds its synchronizer slot.
        /// </summary>
        protected virtual Task<HttpResult> SendWithLockAsync(HttpRequestMessage request, TimeSpan timeout)
        {
            return base.SendAsync(request, timeout);
        }
    }
}
