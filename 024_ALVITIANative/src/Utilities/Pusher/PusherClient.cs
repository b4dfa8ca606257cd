using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Native.Networking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// A client of the push service's channel protocol (version 7) over a web socket: it connects
    /// to the host that PusherHost gives for the app key and cluster, subscribes the channels asked
    /// for (again after each reconnect), answers the server's pings and hands each channel event to
    /// MessageReceived. A dropped connection is reopened after a growing pause, and at once when
    /// the network monitor reports the network back.
    /// </summary>
    public class PusherClient : IPusherClient
    {
        private static readonly TimeSpan MaxReconnectDelay = TimeSpan.FromSeconds(30);

        private readonly INetworkMonitor _networkMonitor;
        private readonly HashSet<string> _channels = new HashSet<string>();
        private readonly HashSet<string> _confirmed = new HashSet<string>();
        private readonly object _lock = new object();
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        private CancellationTokenSource _lifetime;
        private ClientWebSocket _socket;
        private TaskCompletionSource<bool> _connected = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private bool _disposed;

        public PusherClient(string appKey, string cluster, INetworkMonitor networkMonitor)
        {
            AppKey = appKey;
            Cluster = cluster;
            _networkMonitor = networkMonitor;
            if (_networkMonitor != null)
            {
                _networkMonitor.NetworkStatusChanged += HandleNetworkStatusChanged;
            }
        }

        public string AppKey { get; }

        public string Cluster { get; }

        public Uri SocketUri => PusherHost.GetSocketUri(AppKey, Cluster);

        /// <inheritdoc />
        public Action<PusherMessage> MessageReceived { get; set; }

        /// <summary>The socket id the server gave the current connection; null while not connected.</summary>
        public string SocketId { get; private set; }

        public bool IsConnected => SocketId != null;

        public bool IsStarted => _lifetime != null;

        /// <summary>Raised with the reason each time a connection attempt fails or drops.</summary>
        public event Action<string> PusherConnectionFailed;

        /// <summary>Raised when the server confirms a subscription.</summary>
        public event Action<string> SubscriptionSucceeded;

        public IReadOnlyCollection<string> Channels
        {
            get { lock (_lock) { return _channels.ToList(); } }
        }

        public bool IsSubscriptionConfirmed(string channelName)
        {
            lock (_lock)
            {
                return _confirmed.Contains(channelName);
            }
        }

        /// <summary>Completes when the next (or current) connection is established.</summary>
        public Task WaitUntilConnectedAsync() => _connected.Task;

        /// <inheritdoc />
        public virtual void Start()
        {
            lock (_lock)
            {
                if (_disposed || _lifetime != null)
                {
                    return;
                }

                _lifetime = new CancellationTokenSource();
            }

            var token = _lifetime.Token;
            _ = Task.Run(() => RunAsync(token));
        }

        /// <summary>Closes the connection; Start opens it again with the same channels.</summary>
        public virtual void Stop()
        {
            CancellationTokenSource lifetime;
            lock (_lock)
            {
                lifetime = _lifetime;
                _lifetime = null;
            }

            lifetime?.Cancel();
            try
            {
                _socket?.Abort();
            }
            catch (Exception)
            {
            }

            MarkDisconnected();
        }

        /// <inheritdoc />
        public virtual async Task Subscribe(string channelName)
        {
            if (string.IsNullOrWhiteSpace(channelName))
            {
                throw new ArgumentNullException(nameof(channelName));
            }

            bool added;
            lock (_lock)
            {
                added = _channels.Add(channelName);
            }

            if (added && IsConnected)
            {
                await SendAsync("pusher:subscribe", new JObject { ["channel"] = channelName }).ConfigureAwait(false);
            }
        }

        /// <inheritdoc />
        public virtual async Task Unsubscribe(string channelName)
        {
            bool removed;
            lock (_lock)
            {
                removed = _channels.Remove(channelName);
                _confirmed.Remove(channelName);
            }

            if (removed && IsConnected)
            {
                await SendAsync("pusher:unsubscribe", new JObject { ["channel"] = channelName }).ConfigureAwait(false);
            }
        }

        public void Dispose()
        {
            _disposed = true;
            if (_networkMonitor != null)
            {
                _networkMonitor.NetworkStatusChanged -= HandleNetworkStatusChanged;
            }

            Stop();
        }

        protected void OnConnectionFailed(string reason) => PusherConnectionFailed?.Invoke(reason);

        private async Task RunAsync(CancellationToken token)
        {
            var delay = TimeSpan.FromMilliseconds(500);
            while (!token.IsCancellationRequested)
            {
                if (_networkMonitor != null && !_networkMonitor.IsNetworkAvailable)
                {
                    await Pause(TimeSpan.FromSeconds(1), token).ConfigureAwait(false);
                    continue;
                }

                var socket = new ClientWebSocket();
                _socket = socket;
                try
                {
                    await socket.ConnectAsync(SocketUri, token).ConfigureAwait(false);
                    delay = TimeSpan.FromMilliseconds(500);
                    await ReceiveLoopAsync(socket, token).ConfigureAwait(false);
                    if (!token.IsCancellationRequested)
                    {
                        OnConnectionFailed("closed by the server");
                    }
                }
                catch (Exception e) when (!token.IsCancellationRequested)
                {
                    OnConnectionFailed(e.Message);
                }
                catch (Exception)
                {
                }
                finally
                {
                    MarkDisconnected();
                    socket.Dispose();
                }

                await Pause(delay, token).ConfigureAwait(false);
                delay = TimeSpan.FromTicks(Math.Min(delay.Ticks * 2, MaxReconnectDelay.Ticks));
            }
        }

        private static async Task Pause(TimeSpan delay, CancellationToken token)
        {
            try
            {
                await Task.Delay(delay, token).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
            }
        }

        private async Task ReceiveLoopAsync(ClientWebSocket socket, CancellationToken token)
        {
            var buffer = new byte[16 * 1024];
            var text = new StringBuilder();
            while (socket.State == WebSocketState.Open && !token.IsCancellationRequested)
            {
                var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), token).ConfigureAwait(false);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    return;
                }

                text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
                if (!result.EndOfMessage)
                {
                    continue;
                }

                var frame = text.ToString();
                text.Clear();
                await HandleFrameAsync(frame).ConfigureAwait(false);
            }
        }

        private async Task HandleFrameAsync(string frame)
        {
            JObject message;
            try
            {
                message = JObject.Parse(frame);
            }
            catch (JsonException)
            {
                return;
            }

            var eventName = (string)message["event"];
            var channel = (string)message["channel"];
            var data = message["data"];
            var dataText = data == null ? null : data.Type == JTokenType.String ? (string)data : data.ToString(Formatting.None);

            switch (eventName)
            {
                case "pusher:connection_established":
                    SocketId = (string)JObject.Parse(dataText ?? "{}")["socket_id"] ?? "";
                    foreach (var pending in Channels)
                    {
                        await SendAsync("pusher:subscribe", new JObject { ["channel"] = pending }).ConfigureAwait(false);
                    }

                    _connected.TrySetResult(true);
                    return;
                case "pusher:ping":
                    await SendAsync("pusher:pong", new JObject()).ConfigureAwait(false);
                    return;
                case "pusher:error":
                    OnConnectionFailed(dataText);
                    return;
                case "pusher_internal:subscription_succeeded":
                    lock (_lock)
                    {
                        if (_channels.Contains(channel))
                        {
                            _confirmed.Add(channel);
                        }
                    }

                    SubscriptionSucceeded?.Invoke(channel);
                    return;
            }

            if (eventName == null || eventName.StartsWith("pusher", StringComparison.Ordinal) || channel == null)
            {
                return;
            }

            lock (_lock)
            {
                if (!_channels.Contains(channel))
                {
                    return;
                }
            }

            MessageReceived?.Invoke(new PusherMessage { Channel = channel, Event = eventName, Data = dataText });
        }

        private async Task SendAsync(string eventName, JObject data)
        {
            var socket = _socket;
            if (socket == null || socket.State != WebSocketState.Open)
            {
                return;
            }

            var bytes = Encoding.UTF8.GetBytes(new JObject { ["event"] = eventName, ["data"] = data }.ToString(Formatting.None));
            await _sendLock.WaitAsync().ConfigureAwait(false);
            try
            {
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnConnectionFailed(e.Message);
            }
            finally
            {
                _sendLock.Release();
            }
        }

        private void MarkDisconnected()
        {
            var wasConnected = SocketId != null;
            SocketId = null;
            lock (_lock)
            {
                _confirmed.Clear();
            }

            if (wasConnected)
            {
                _connected = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
        }

        private void HandleNetworkStatusChanged()
        {
            // A connection that dropped while the network was away is retried at once.
            if (IsStarted && !IsConnected && _networkMonitor.IsNetworkAvailable)
            {
                try
                {
                    _socket?.Abort();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
