// The push channels of part 024 (ALVITIA.Native's PusherClient) in the backend replacement: a web
// socket server speaking the push service's channel protocol (version 7) at /app/{key}, and its
// HTTP trigger endpoint, POST /apps/{appId}/events, that publishes an event to every socket
// subscribed to the channel. The server keeps the sockets, their subscriptions and every event it
// published; an environment reaches it by giving its address as the pusher cluster.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>One connected push socket and the channels it subscribed.</summary>
        public class PushConnection
        {
            public string SocketId { get; set; }
            public string AppKey { get; set; }
            public WebSocket Socket { get; set; }
            public HashSet<string> Channels { get; } = new HashSet<string>();
            internal SemaphoreSlim SendLock { get; } = new SemaphoreSlim(1, 1);
        }

        /// <summary>App keys the push server accepts (the brand config's PusherAppKey values).</summary>
        public HashSet<string> PushAppKeys { get; } = new HashSet<string> { "local-pusher-key" };

        public ConcurrentDictionary<string, PushConnection> PushConnections { get; } = new ConcurrentDictionary<string, PushConnection>();

        /// <summary>Every event published: (channel, event, data).</summary>
        public List<(string Channel, string Event, string Data)> PushedEvents { get; } = new List<(string, string, string)>();

        private int _nextSocket;

        /// <summary>The channels some socket holds now.</summary>
        public IReadOnlyCollection<string> SubscribedChannels =>
            PushConnections.Values.SelectMany(c => { lock (c.Channels) return c.Channels.ToList(); }).Distinct().ToList();

        /// <summary>Sends an event to every socket subscribed to the channel; returns how many got it.</summary>
        public async Task<int> PublishAsync(string channel, string eventName, string data)
        {
            lock (PushedEvents)
                PushedEvents.Add((channel, eventName, data));
            var frame = new JObject { ["event"] = eventName, ["channel"] = channel, ["data"] = data }.ToString(Formatting.None);
            var sent = 0;
            foreach (var connection in PushConnections.Values)
            {
                bool subscribed;
                lock (connection.Channels)
                    subscribed = connection.Channels.Contains(channel);
                if (subscribed && await SendFrameAsync(connection, frame))
                    sent++;
            }
            return sent;
        }

        [Routes]
        private void PusherRoutes()
        {
            MapWebSocket("/app/(?<key>[^/]+)", ServePushSocketAsync);

            Map("POST", "/apps/(?<app>[^/]+)/events", req =>
            {
                var body = req.JsonObject();
                var name = (string)body["name"];
                var channels = body["channels"]?.ToObject<string[]>() ?? new[] { (string)body["channel"] };
                var data = body["data"];
                if (string.IsNullOrEmpty(name) || channels.Any(string.IsNullOrEmpty))
                    return BackendResponse.Error(400, "name and channel are required");
                var text = data == null ? "" : data.Type == JTokenType.String ? (string)data : data.ToString(Formatting.None);
                var delivered = channels.Sum(channel => PublishAsync(channel, name, text).Result);
                return BackendResponse.Ok(new { delivered });
            });
        }

        private async Task ServePushSocketAsync(HttpListenerContext context, Match path)
        {
            var key = Uri.UnescapeDataString(path.Groups["key"].Value);
            var socketContext = await context.AcceptWebSocketAsync(null);
            var connection = new PushConnection
            {
                AppKey = key,
                Socket = socketContext.WebSocket,
                SocketId = $"{Interlocked.Increment(ref _nextSocket)}.{Environment.TickCount & 0xFFFF}",
            };

            if (!PushAppKeys.Contains(key))
            {
                await SendFrameAsync(connection, Frame("pusher:error", new JObject { ["message"] = $"App key {key} not in this cluster.", ["code"] = 4001 }));
                await connection.Socket.CloseAsync(WebSocketCloseStatus.PolicyViolation, "unknown app key", CancellationToken.None);
                return;
            }

            PushConnections[connection.SocketId] = connection;
            try
            {
                await SendFrameAsync(connection, Frame("pusher:connection_established", new JObject { ["socket_id"] = connection.SocketId, ["activity_timeout"] = 120 }));
                var buffer = new byte[8192];
                var text = new StringBuilder();
                while (connection.Socket.State == WebSocketState.Open)
                {
                    var result = await connection.Socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;
                    text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
                    if (!result.EndOfMessage)
                        continue;
                    await HandlePushFrameAsync(connection, text.ToString());
                    text.Clear();
                }
            }
            catch (WebSocketException)
            {
            }
            finally
            {
                PushConnections.TryRemove(connection.SocketId, out _);
                try
                {
                    if (connection.Socket.State == WebSocketState.Open || connection.Socket.State == WebSocketState.CloseReceived)
                        await connection.Socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "bye", CancellationToken.None);
                }
                catch (Exception)
                {
                }
                connection.Socket.Dispose();
            }
        }

        private async Task HandlePushFrameAsync(PushConnection connection, string frame)
        {
            JObject message;
            try { message = JObject.Parse(frame); }
            catch (JsonException) { return; }
            var data = message["data"] as JObject ?? (message["data"]?.Type == JTokenType.String ? JObject.Parse((string)message["data"]) : new JObject());
            var channel = (string)data["channel"];
            switch ((string)message["event"])
            {
                case "pusher:ping":
                    await SendFrameAsync(connection, Frame("pusher:pong", new JObject()));
                    break;
                case "pusher:subscribe" when !string.IsNullOrEmpty(channel):
                    if (channel.StartsWith("private-") || channel.StartsWith("presence-"))
                    {
                        await SendFrameAsync(connection, Frame("pusher:error", new JObject { ["message"] = "private channels need an auth signature", ["code"] = 4009 }));
                        break;
                    }
                    lock (connection.Channels)
                        connection.Channels.Add(channel);
                    await SendFrameAsync(connection, new JObject { ["event"] = "pusher_internal:subscription_succeeded", ["channel"] = channel, ["data"] = "{}" }.ToString(Formatting.None));
                    break;
                case "pusher:unsubscribe" when !string.IsNullOrEmpty(channel):
                    lock (connection.Channels)
                        connection.Channels.Remove(channel);
                    break;
            }
        }

        private static string Frame(string eventName, JObject data) =>
            new JObject { ["event"] = eventName, ["data"] = data.ToString(Formatting.None) }.ToString(Formatting.None);

        private static async Task<bool> SendFrameAsync(PushConnection connection, string frame)
        {
            var bytes = Encoding.UTF8.GetBytes(frame);
            await connection.SendLock.WaitAsync();
            try
            {
                if (connection.Socket.State != WebSocketState.Open)
                    return false;
                await connection.Socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                connection.SendLock.Release();
            }
        }
    }
}
