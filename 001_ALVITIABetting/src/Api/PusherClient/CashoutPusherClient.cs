/*
 * Keeps a WebSocket push connection open that delivers cash-out value updates and raises
 * MessageReceived for each update it decodes. The constructor connects in the background and hooks
 * app lifecycle messages: sleep disposes the socket and cancels the receive loop, and resume opens
 * a new socket and re-subscribes every channel recorded in the shared channel set. Each subscribe
 * call first needs a routing key, taken from a base64 session cookie or from the bet module.
 * Subscribe and unsubscribe frames are sent one at a time through a semaphore. The receive loop
 * joins chunks into whole messages, strips the leading digits and unwraps the nested JSON payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.CashoutPusherClient;
using ALVITIA.Betting.Api.CashoutPusherClient.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Betting.Api.PusherClient
{
    public class CashoutPusherClient
    {
        private const string subscribeEventName = "subscribe";
        private const string unsubscribeEventName = "unsubscribe";

        private string _pusherConnectionUrl = "wss://push.aws.kambicdn.com/socket.io/?EIO=3&transport=websocket";
        private INetworkEngine _networkEngine;
        private IPlaceBetModule _placeBetModule;
        /// <summary>
        /// Replaced on each resume, because a disposed ClientWebSocket cannot reconnect.
        /// </summary>
        private ClientWebSocket _webSocket;
        /// <summary>
        /// Shared by connect, receive and send; cancelling it ends the receive loop, and Dispose
        /// swaps in a fresh source so later calls still have a usable token.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Single-slot gate, so at most one subscription frame is being sent at any time.
        /// </summary>
        private SemaphoreSlim _sync = new SemaphoreSlim(1);
        /// <summary>
        /// Channels kept across sleep/resume so Resume can replay them; a duplicate name is stored
        /// once.
        /// </summary>
        private HashSet<string> _subscribedChannels = new HashSet<string>();

        public Action<CashoutValueResponse> MessageReceived { get; set; }

        public CashoutPusherClient(INetworkEngine networkEngine, IPlaceBetModule placeBetModule)
        {
            _networkEngine = networkEngine;
            _placeBetModule = placeBetModule;

            // Resume and Dispose pair up: sleep tears the socket down and resume builds a new one.
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppResume.ToString(), async obj => await Resume());
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppSleep.ToString(), obj => Dispose());

            _webSocket = new ClientWebSocket();
            // Runs in the background so the constructor returns before the connection is open;
            // sends made meanwhile wait in SendSubscriptionMessage until the state becomes Open.
            Task.Run(async () => await StartWebSocket());
        }

        private async Task Resume()
        {
            System.Console.WriteLine("Pusher client " + GetHashCode() + " resumed.");
            _cancellationTokenSource = new CancellationTokenSource();
            _webSocket = new ClientWebSocket();
            await StartWebSocket();

            // A copy is enumerated because Subscribe adds to _subscribedChannels, and changing a
            // HashSet while looping over it throws.
            var toSubscribe = new HashSet<string>(_subscribedChannels, _subscribedChannels.Comparer);
            foreach (var channelName in toSubscribe)
                await Subscribe(channelName);
        }

        private void Stop()
        {
            System.Console.WriteLine("Pusher client " + GetHashCode() + " stopped.");
            _cancellationTokenSource.Cancel();
        }

        public void Dispose()
        {
            System.Console.WriteLine("Pusher client " + GetHashCode() + " disposed.");
            Stop();
            _cancellationTokenSource.Dispose();
            _cancellationTokenSource = new CancellationTokenSource();
            _webSocket.Dispose();
        }

        private async Task StartWebSocket()
        {
            var uri = new Uri(_pusherConnectionUrl);
            try
            {
                // On failure the method returns without starting the receiver, so no messages
                // arrive until the next resume.
                await _webSocket.ConnectAsync(uri, _cancellationTokenSource.Token);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error on connecting pusher web socket: " + ex.Message);
                return;
            }

            // Initialize the receiver process
            await Task.Factory.StartNew(async () =>
            {
                // A frame larger than 4096 bytes arrives over several receives and is accumulated
                // in concatenatedString.
                var received = new ArraySegment<byte>(new byte[4096]);
                var concatenatedString = "";
                while (true)
                {
                    var result = await _webSocket.ReceiveAsync(received, _cancellationTokenSource.Token);
                    // Keeps only the bytes this receive wrote; result.Count bytes are read from
                    // the segment's start.
                    var receivedData = received.Skip(received.Offset).Take(result.Count).ToArray();
                    var recvString = Encoding.UTF8.GetString(receivedData);

                    concatenatedString += recvString;
                    // Only a complete message is parsed; partial chunks wait for EndOfMessage.
                    if (result.EndOfMessage)
                    {
                        try
                        {
                            // Remove heartbeat number at the start of the message
                            var headerDigit = true;
                            while (headerDigit)
                            {
                                // Length above 1 keeps the last character, so a message made only
                                // of digits is left with one digit, then fails to parse and is
                                // logged below.
                                if (concatenatedString.Length > 1 && char.IsNumber(concatenatedString[0]))
                                    concatenatedString = concatenatedString.Remove(0, 1);
                                else
                                    headerDigit = false;
                            }

                            // parsing of the concatenated response message from double array to list
                            var systemMessages = JsonConvert.DeserializeObject<List<string>>(concatenatedString)[1];
                            // Example: a message 7["x","[{...}]"] becomes ["x","[{...}]"] after
                            // stripping, index 1 is the string "[{...}]", and that string is
                            // parsed again as the list of Message objects.
                            var messages = JsonConvert.DeserializeObject<List<Message>>(systemMessages);
                            SignalPusherMessageReceived(messages);
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine("Invalid message format. " + ex.Message);
                        }

                        // A new buffer and empty text start the next message, whether or not
                        // parsing succeeded.
                        received = new ArraySegment<byte>(new byte[4096]);
                        concatenatedString = "";
                    }
                }
            }, _cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// Shape of the JSON held inside the base64 session cookie; only KambiRoutingKey is read.
        /// </summary>
        [DataContract]
        internal class KambiSession
        {
            [DataMember(Name = "kambiSessionId")]
            public string KambiSessionId { get; set; }

            [DataMember(Name = "userKey")]
            public string UserKey { get; set; }

            [DataMember(Name = "kambiRoutingKey")]
            public string KambiRoutingKey { get; set; }
        }

        /// <summary>
        /// Returns the topic name with ".json" appended, or null when no key is available. Example:
        /// a cookie decoding to {"kambiRoutingKey":"abc"} gives "abc.json". An invalid base64
        /// cookie throws here and is not caught.
        /// </summary>
        private string RoutingKey
        {
            get
            {
                var kambiSession = _networkEngine.Api.Cookies["kambiSession"];
                if (String.IsNullOrEmpty(kambiSession))
                {
                    var playerId = _placeBetModule.GetRoutingKey();
                    return string.IsNullOrEmpty(playerId) ? null : playerId + ".json";
                }
                else
                {
                    byte[] data = Convert.FromBase64String(kambiSession);
                    var session = JsonConvert.DeserializeObject<KambiSession>(Encoding.UTF8.GetString(data));
                    return !string.IsNullOrWhiteSpace(session?.KambiRoutingKey) ? session.KambiRoutingKey + ".json" : null;
                }
            }
        }

        /// <summary>
        /// Tries up to 4 times, 1 second apart, to get a routing key; if none appears after about 4
        /// seconds it returns without sending or recording the channel.
        /// </summary>
        public async Task Subscribe(string channelName)
        {
            int count = 0;
            var notConnected = true;
            while (notConnected && count < 4)
            {
                var jsessionId = this.RoutingKey;
                if (this.RoutingKey != null)
                {
                    // The channel is recorded before sending, so Resume replays it even if this
                    // send is skipped or fails.
                    _subscribedChannels.Add(channelName);
                    await SendSubscriptionMessage(channelName, true, jsessionId);
                    System.Console.WriteLine("Subscribe from channel " + channelName + " for client " + GetHashCode());

                    notConnected = false;
                }
                else
                {
                    await Task.Delay(1000);
                    count++;
                }
            }
        }

        /// <summary>
        /// The channel is forgotten first, so a later resume does not subscribe it again.
        /// </summary>
        public async Task Unsubscribe(string channelName)
        {
            _subscribedChannels.Remove(channelName);
            await SendSubscriptionMessage(channelName, false);
            System.Console.WriteLine("Unsubscribe from channel " + channelName + " for client " + GetHashCode());
        }

        /// <summary>
        /// Waits for the socket to reach Open, polling every 100 ms while it is None or Connecting;
        /// any other state logs the state and returns without sending.
        /// </summary>
        private async Task SendSubscriptionMessage(string channelName, bool isSubscribing, string jsessionId = "")
        {
            await _sync.WaitAsync();
            while (_webSocket.State != WebSocketState.Open)
            {
                if (_webSocket.State != WebSocketState.None && _webSocket.State != WebSocketState.Connecting)
                {
                    System.Console.WriteLine("Subscription message not sent, web socket state: " + _webSocket.State);
                    // The early return must release the semaphore itself, because it sits outside
                    // the try/finally below.
                    _sync.Release();
                    return;
                }
                await Task.Delay(100);
            }

            var subscriptionEvent = isSubscribing ? subscribeEventName : unsubscribeEventName;

            // The routing key is sent as the topic; for unsubscribe calls it keeps its empty
            // default.
            string subscriptionMsg = $"42[\"{subscriptionEvent}\", {{\"topic\": \"{jsessionId}\"}}]";
            var byteMessage = Encoding.UTF8.GetBytes(subscriptionMsg);
            var segmendMessage = new ArraySegment<byte>(byteMessage);

            try
            {
                await _webSocket.SendAsync(segmendMessage, WebSocketMessageType.Text, true, _cancellationTokenSource.Token);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error on sending subscription message: " + ex);
            }
            finally
            {
                // Released on success or failure so later subscription calls are not blocked.
                _sync.Release();
            }
        }

        /// <summary>
        /// Invokes the handler once per message, in list order, on the receive loop's thread.
        /// </summary>
        internal void SignalPusherMessageReceived(List<Message> messages)
        {
            messages.ForEach(message =>
            {
                MessageReceived.Invoke(message.CashOutValueResponse);
            });
        }
    }

    internal class SubscriptionMessage
    {
        [JsonProperty("event")]
        public string Event { get; set; }

        [JsonProperty("data")]
        public Dictionary<string, string> Data { get; set; }
    }
}
