using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.WebSockets;
using ALVITIA.Inf.Native.WebSockets.Data;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Native.Api
{
    /// <summary>
    /// Base of the app's JSON-RPC push clients. Each request goes out as { id, method, data } and
    /// is answered by the message with the same id; a request sent with a subscription keeps
    /// receiving the server's later messages with that id until it is unsubscribed. A dropped
    /// connection ends every subscription and, with AutoReconnect, is tried again after each of
    /// the configured delays while CanReconnect allows it.
    /// </summary>
    public abstract class DKBaseJsonRpcWebSocketClient : IJsonRpcWebSocketClient
    {
        private readonly INetworkMonitor _networkMonitor;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly ConcurrentDictionary<string, TaskCompletionSource<JToken>> _pending = new ConcurrentDictionary<string, TaskCompletionSource<JToken>>();
        private readonly ConcurrentDictionary<string, (string Id, Delegate Handler, Action<JToken> Deliver)> _subscriptions = new ConcurrentDictionary<string, (string, Delegate, Action<JToken>)>();
        private readonly SemaphoreSlim _connectLock = new SemaphoreSlim(1, 1);
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        private ClientWebSocket _socket;
        private CancellationTokenSource _receiving;

        protected DKBaseJsonRpcWebSocketClient(INetworkMonitor networkMonitor, IWebSocketConfiguration configuration, IXamarinTracker xamarinTracker)
        {
            _networkMonitor = networkMonitor;
            _xamarinTracker = xamarinTracker;
            Configuration = configuration;
        }

        public WebSocketClientState State { get; private set; } = WebSocketClientState.None;

        public IWebSocketConfiguration Configuration { get; }

        public event Action Connected;
        public event Action Disconnected;
        public event Action Reconnected;
        public event Action<string> Unsubscribed;

        protected abstract string HostUrl { get; }

        protected abstract string RelativePath { get; }

        public async Task Connect()
        {
            await _connectLock.WaitAsync();
            try
            {
                if (State == WebSocketClientState.Connected)
                    return;
                State = WebSocketClientState.Connecting;
                await Open();
                State = WebSocketClientState.Connected;
            }
            catch (Exception ex)
            {
                State = WebSocketClientState.Closed;
                _xamarinTracker?.TrackEvent("WebSocketConnectionFailed", new Dictionary<string, object> { { "Path", RelativePath }, { "Message", ex.Message } });
                throw;
            }
            finally
            {
                _connectLock.Release();
            }
            Connected?.Invoke();
        }

        public async Task Disconnect()
        {
            var socket = _socket;
            _socket = null;
            _receiving?.Cancel();
            if (socket != null && socket.State == WebSocketState.Open)
            {
                try { await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None); }
                catch (Exception) { }
            }
            Drop(null, false);
        }

        /// <summary>Whether a subscription is registered under the method name.</summary>
        protected bool CheckSubscription(string methodName) => _subscriptions.ContainsKey(methodName);

        /// <summary>
        /// Sends the request under the method name and returns the server's answer; throws on a
        /// closed connection, an error answer or no answer within the configured time out.
        /// </summary>
        protected async Task<TResponse> SendAndWait<TRequest, TResponse>(TRequest request, string methodName, Action<TResponse> subscription = null)
        {
            if (State != WebSocketClientState.Connected)
                throw new InvalidOperationException("The web socket is not connected");

            var id = Guid.NewGuid().ToString("N");
            var answer = new TaskCompletionSource<JToken>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pending[id] = answer;
            if (subscription != null)
                _subscriptions[methodName] = (id, subscription, data => subscription(data.ToObject<TResponse>()));
            try
            {
                var message = JsonConvert.SerializeObject(new WebSocketRequest<TRequest> { Id = id, Method = methodName, Data = request },
                    new JsonSerializerSettings { ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver(), NullValueHandling = NullValueHandling.Ignore });
                await _sendLock.WaitAsync();
                try
                {
                    await _socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(message)), WebSocketMessageType.Text, true, CancellationToken.None);
                }
                finally
                {
                    _sendLock.Release();
                }

                var done = await Task.WhenAny(answer.Task, Task.Delay(TimeSpan.FromSeconds(Configuration?.TimeOut > 0 ? Configuration.TimeOut : 30)));
                if (done != answer.Task)
                    throw new TimeoutException(methodName + " got no answer");
                var data = await answer.Task;
                return data == null || data.Type == JTokenType.Null ? default : data.ToObject<TResponse>();
            }
            catch
            {
                if (subscription != null)
                    _subscriptions.TryRemove(methodName, out _);
                throw;
            }
            finally
            {
                _pending.TryRemove(id, out _);
            }
        }

        /// <summary>Ends the subscription under the method name if it is the given one.</summary>
        protected void Unsubscribe<TResponse>(string methodName, Action<TResponse> subscription)
        {
            if (_subscriptions.TryGetValue(methodName, out var registered) && Equals(registered.Handler, subscription)
                && _subscriptions.TryRemove(methodName, out _))
            {
                Unsubscribed?.Invoke(methodName);
            }
        }

        /// <summary>A lost connection is tried again only while the device has a network.</summary>
        protected virtual Task<bool> CanReconnect(Exception ex) => Task.FromResult(_networkMonitor?.IsNetworkAvailable != false);

        /// <summary>Headers sent with the connection request.</summary>
        protected virtual Task<IDictionary<string, string>> GetHeaders() => Task.FromResult<IDictionary<string, string>>(new Dictionary<string, string>());

        private async Task Open()
        {
            var socket = new ClientWebSocket();
            socket.Options.CollectHttpResponseDetails = true;
            foreach (var header in await GetHeaders() ?? new Dictionary<string, string>())
                socket.Options.SetRequestHeader(header.Key, header.Value);
            var uri = new Uri(new Uri(HostUrl), RelativePath);
            using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(Configuration?.TimeOut > 0 ? Configuration.TimeOut : 30)))
            {
                try
                {
                    await socket.ConnectAsync(uri, timeout.Token);
                }
                catch (WebSocketException) when (socket.HttpStatusCode != 0 && socket.HttpStatusCode != HttpStatusCode.SwitchingProtocols)
                {
                    // A refused handshake reports its status as an HTTP failure, so callers can
                    // tell a rejected token from a network fault.
                    throw new HttpClientException(new HttpResponseMessage(socket.HttpStatusCode));
                }
            }
            _socket = socket;
            _receiving = new CancellationTokenSource();
            var token = _receiving.Token;
            _ = Task.Run(() => Receive(socket, token));
        }

        private async Task Receive(ClientWebSocket socket, CancellationToken token)
        {
            Exception error = null;
            var buffer = new byte[8192];
            try
            {
                while (!token.IsCancellationRequested && socket.State == WebSocketState.Open)
                {
                    using (var message = new MemoryStream())
                    {
                        WebSocketReceiveResult result;
                        do
                        {
                            result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), token);
                            message.Write(buffer, 0, result.Count);
                        } while (!result.EndOfMessage);
                        if (result.MessageType == WebSocketMessageType.Close)
                            break;
                        Dispatch(Encoding.UTF8.GetString(message.ToArray()));
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }

            if (!token.IsCancellationRequested && ReferenceEquals(_socket, socket))
            {
                _socket = null;
                Drop(error, true);
            }
        }

        private void Dispatch(string text)
        {
            JObject message;
            try { message = JObject.Parse(text); }
            catch (JsonException) { return; }
            var id = (string)message["id"];
            if (id == null)
                return;
            if (_pending.TryGetValue(id, out var answer))
            {
                if (message["error"] != null && message["error"].Type != JTokenType.Null)
                    answer.TrySetException(new InvalidOperationException(message["error"].ToString(Formatting.None)));
                else
                    answer.TrySetResult(message["data"]);
                return;
            }
            foreach (var subscription in _subscriptions.Values.Where(s => s.Id == id))
                subscription.Deliver(message["data"]);
        }

        private void Drop(Exception error, bool mayReconnect)
        {
            var wasConnected = State == WebSocketClientState.Connected;
            State = WebSocketClientState.Closed;
            foreach (var answer in _pending.Values)
                answer.TrySetException(error ?? new WebSocketException("The web socket was closed"));
            foreach (var method in _subscriptions.Keys.ToList())
            {
                if (_subscriptions.TryRemove(method, out _))
                    Unsubscribed?.Invoke(method);
            }
            if (wasConnected)
                Disconnected?.Invoke();
            if (mayReconnect && Configuration?.AutoReconnect == true)
                _ = Task.Run(() => Reconnect(error));
        }

        private async Task Reconnect(Exception error)
        {
            foreach (var delay in Configuration.ReconnectDelaysInSec ?? new[] { 0 })
            {
                await Task.Delay(TimeSpan.FromSeconds(delay));
                if (State != WebSocketClientState.Closed || !Configuration.AutoReconnect || !await CanReconnect(error))
                    return;
                try
                {
                    await Connect();
                    Reconnected?.Invoke();
                    return;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }
        }
    }
}
