using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Betting.Api.Enterprise
{
    /// <summary>
    /// Reads an enterprise server-sent events stream: Start opens GetUrl() with the enterprise
    /// token, each event's fields ("id", "event", "data") are gathered until the blank line that
    /// ends the event, and a filled event is handed to OnMessageReceived through
    /// ParseDictionaryToEnterpriseSSEMessage. A stream that fails or ends while started raises
    /// ConnectionFailed; Stop closes it without.
    /// </summary>
    public abstract class BaseEnterpriseSSEClient : IBaseEnterpriseSSEClient
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(BaseEnterpriseSSEClient));

        protected readonly IGamingNetworkEngine _networkEngine;
        protected readonly IEnterpriseJWTProvider _enterpriseJwtProvider;
        protected readonly IXamarinTracker _xamarinTracker;
        private CancellationTokenSource _cancellation;

        public event EventHandler ConnectionFailed;

        public bool IsStarted => _cancellation != null;

        protected BaseEnterpriseSSEClient(IGamingNetworkEngine networkEngine, IEnterpriseJWTProvider enterpriseJwtProvider, IXamarinTracker xamarinTracker)
        {
            _networkEngine = networkEngine;
            _enterpriseJwtProvider = enterpriseJwtProvider;
            _xamarinTracker = xamarinTracker;
        }

        public abstract string GetPath();

        public abstract string GetUrl();

        public abstract void OnMessageReceived(EnterpriseSSEMessage message);

        public abstract EnterpriseSSEMessage ParseDictionaryToEnterpriseSSEMessage(Dictionary<string, string> messageDictionary);

        /// <summary>
        /// Whether the gathered fields make a whole event worth parsing.
        /// </summary>
        internal virtual bool IsDictionaryFilled(Dictionary<string, string> messageDictionary)
        {
            return messageDictionary.ContainsKey("data");
        }

        public virtual void Start()
        {
            if (IsStarted)
            {
                return;
            }

            _cancellation = new CancellationTokenSource();
            var cancellation = _cancellation;
            Task.Run(() => Listen(cancellation));
        }

        public virtual void Stop()
        {
            var cancellation = _cancellation;
            _cancellation = null;
            cancellation?.Cancel();
        }

        private async Task Listen(CancellationTokenSource cancellation)
        {
            try
            {
                using (var client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan })
                using (var request = new HttpRequestMessage(HttpMethod.Get, GetUrl()))
                {
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("text/event-stream"));
                    var jwt = _enterpriseJwtProvider == null ? null : await _enterpriseJwtProvider.GetToken();
                    if (!string.IsNullOrEmpty(jwt))
                    {
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", jwt);
                    }

                    using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellation.Token))
                    {
                        response.EnsureSuccessStatusCode();
                        using (var reader = new StreamReader(await response.Content.ReadAsStreamAsync()))
                        {
                            var fields = new Dictionary<string, string>();
                            string line;
                            while (!cancellation.IsCancellationRequested && (line = await reader.ReadLineAsync()) != null)
                            {
                                if (line.Length == 0)
                                {
                                    Dispatch(fields);
                                    fields = new Dictionary<string, string>();
                                }
                                else if (!line.StartsWith(":"))
                                {
                                    // "name: value"; a second data line joins the first with a
                                    // line break.
                                    var colon = line.IndexOf(':');
                                    var name = colon < 0 ? line : line.Substring(0, colon);
                                    var value = colon < 0 ? string.Empty : line.Substring(colon + 1);
                                    value = value.StartsWith(" ") ? value.Substring(1) : value;
                                    fields[name] = name == "data" && fields.TryGetValue(name, out var previous) ? previous + "\n" + value : value;
                                }
                            }

                            Dispatch(fields);
                        }
                    }
                }
            }
            catch (Exception ex) when (!cancellation.IsCancellationRequested)
            {
                Log.Warning($"{GetType().Name} stream failed", ex);
            }
            catch (Exception)
            {
                return;
            }

            if (!cancellation.IsCancellationRequested)
            {
                if (ReferenceEquals(_cancellation, cancellation))
                {
                    _cancellation = null;
                }

                ConnectionFailed?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Dispatch(Dictionary<string, string> fields)
        {
            if (fields.Count == 0 || !IsDictionaryFilled(fields))
            {
                return;
            }

            var message = ParseDictionaryToEnterpriseSSEMessage(fields);
            if (message != null)
            {
                OnMessageReceived(message);
            }
        }
    }

    /// <summary>
    /// The stream client of the newer enterprise streams, whose clients decide themselves when an
    /// event's fields are filled.
    /// </summary>
    public abstract class BaseEnterpriseSSEClientV2 : BaseEnterpriseSSEClient
    {
        protected BaseEnterpriseSSEClientV2(IGamingNetworkEngine networkEngine, IEnterpriseJWTProvider enterpriseJwtProvider, IXamarinTracker xamarinTracker)
            : base(networkEngine, enterpriseJwtProvider, xamarinTracker)
        {
        }
    }
}
