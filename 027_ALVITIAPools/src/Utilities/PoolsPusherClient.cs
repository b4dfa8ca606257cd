/*
 * Keeps one Pusher connection for pools data. It records the channel names it has joined and turns
 * incoming events into typed messaging-center broadcasts. The constructor connects and joins the
 * environment-prefixed lobby channel. Login rebuilds the connection and rejoins the lobby, and
 * logout leaves the lobby. Entering the background disposes the connection and clears the channel
 * set, and the next Subscribe call builds a fresh connection. MessageReceived routes each event
 * name to a handler that deserializes the JSON payload and broadcasts it. Parse failures are
 * logged and counted by a tracker shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.Models;
using Newtonsoft.Json;
using Xamarin.Forms;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Ident.Native.Authentication;

namespace ALVITIA.Pools.Utilities
{
    public class PoolsPusherClient : IPoolsPusherClient
    {
        /// <summary>
        /// Replaced on each InitializePusher call and set to null when the app enters the
        /// background. Subscribe recreates it on demand.
        /// </summary>
        private IPusherClient _pusherClient;
        private IGamingNetworkEngine _gamingNetworkEngine;
        private readonly INetworkMonitor _networkMonitor;

        /// <summary>
        /// Event name routed to the lobby handler. The channel constants are joined to
        /// GetChannelPrefix to form full channel names.
        /// </summary>
        private const string _poolsUpdatesEvent = "pools-updated";

        private const string _poolsLobbyChannel = "pools-lobby";

        private IAuthenticationModule _authenticationModule;

        /// <summary>
        /// Static, so every instance reports to one tracker. Only the first constructed instance
        /// creates it.
        /// </summary>
        private static PusherTracker _pusherTracker;

        /// <summary>
        /// The channel names joined on the current connection. A rebuild replays these names.
        /// </summary>
        private HashSet<string> subscribedChannels = new HashSet<string>();

        public PoolsPusherClient(IGamingNetworkEngine gamingNetworkEngine, IAuthenticationModule authenticationModule, IXamarinTracker xamarinTracker, IServerTimeProvider serverTimeProvider, INetworkMonitor networkMonitor)
        {
            _authenticationModule = authenticationModule;
            _gamingNetworkEngine = gamingNetworkEngine;
            _networkMonitor = networkMonitor;

            if (_pusherTracker == null)
            {
                _pusherTracker = new PusherTracker(xamarinTracker, "PoolsPusherClient", serverTimeProvider);
            }

            // The connection is built before the lobby subscription at the end of the constructor,
            // so that subscription goes through it.
            InitializePusher();

            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(
                this,
                MessagingCenterKeys.UserDidLogOut.ToString(),
                (obj) =>
                {
                    UnsubscribeToPoolsLobby();
                }
            );

            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(
                this,
                MessagingCenterKeys.UserDidLogIn.ToString(),
                (obj) =>
                {
                    // The rebuild replays any channels still in the set. Subscribe then skips the
                    // lobby if that replay already rejoined it.
                    InitializePusher();
                    SubscribeToPoolsLobby();
                }
            );


            SubscribeToPoolsLobby();

        }

        void InitializePusher()
        {
            // The key and cluster come from the network engine, so a rebuild after an environment
            // change picks up the new values.
            var (poolsPusherKey, poolsPusherCluster) = _gamingNetworkEngine.GetPusherAppKey();


            // Channels joined on an earlier connection leave it and are joined again on the new one.
            var channels = subscribedChannels.ToList();
            // Only an existing connection needs teardown. The handler is detached so the disposed
            // client's events stop reaching this instance.
            if (_pusherClient != null)
            {
                UnsubscribeAll();
                _pusherClient.MessageReceived -= MessageReceived;
                _pusherClient.Dispose();
            }

            _pusherClient = new PusherClient(poolsPusherKey, poolsPusherCluster, _networkMonitor);

            _pusherClient.MessageReceived += MessageReceived;
            _pusherClient.Start();
            // UnsubscribeAll emptied the set, so Subscribe treats each copied name as new and adds
            // it again.
            channels.ForEach(Subscribe);

            // This handler is registered on every InitializePusher call and removes itself after
            // it fires. Each connection therefore gets one background teardown.
            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(
                this,
                DKGamingMessagingCenterKeys.AppDidEnterBackground.ToString(),
                (obj) =>
                {
                    // Channels are dropped before the connection is disposed, and the client is
                    // set to null; Subscribe then starts a new connection.
                    UnsubscribeAll();

                    if (_pusherClient != null)
                    {
                        _pusherClient.MessageReceived -= MessageReceived;
                        _pusherClient.Dispose();
                        _pusherClient = null;
                    }

                    // After this, the handler stays off until the next InitializePusher call
                    // registers it again.
                    SafeMessagingCenter.Unsubscribe<Xamarin.Forms.Application>(this, DKGamingMessagingCenterKeys.AppDidEnterBackground.ToString());

                });
        }

        /// <summary>
        /// Duplicate names are ignored. With no connection (after backgrounding), one is built
        /// first. The name is recorded before subscribing so a later rebuild can replay it.
        /// </summary>
        public void Subscribe(string channel)
        {
            if (!subscribedChannels.Contains(channel))
            {
                if (_pusherClient == null)
                {
                    InitializePusher();
                }

                subscribedChannels.Add(channel);
                _pusherClient.Subscribe(channel);
                _pusherTracker.AddNewSubscription(channel);
            }
        }

        /// <summary>
        /// Does nothing while no connection exists. Otherwise it removes the name if present, then
        /// unsubscribes and reports the removal to the tracker whether or not the name had been
        /// recorded.
        /// </summary>
        public void Unsubscribe(string channel)
        {
            if (subscribedChannels != null && _pusherClient != null)
            {
             

                if (subscribedChannels.Contains(channel))
                {
                    subscribedChannels.Remove(channel);
                }

                _pusherClient?.Unsubscribe(channel);
                _pusherTracker.RemoveExistingSubscription(channel);
            }
        }

        /// <summary>
        /// Leaves every recorded channel and then empties the set. A caller that wants to rejoin
        /// must copy the names first, as InitializePusher does.
        /// </summary>
        void UnsubscribeAll()
        {
            foreach (var channelSubscription in subscribedChannels)
            {
                _pusherClient?.Unsubscribe(channelSubscription);
                _pusherTracker.RemoveExistingSubscription(channelSubscription);
            }

            subscribedChannels.Clear();
        }


        private const string _poolsUserChannel = "pools-user";

        private const string _poolsResultsUpdatedEvent = "results-updated";
        private const string _poolsUserPoolUpdatedEvent = "user-pool-updated";

        private const string _poolsLiveInGameChannel = "pools-pool";
        private const string _poolsPicksetUpdatesChannel = "pools-picksets";

        private const string _poolsPicksetUpdatesEvent = "pickset-results-updated";

        /// <summary>
        /// The event constants are distinct, so at most one handler runs. An unmatched event is
        /// only recorded. The tracker counts every message after dispatch.
        /// </summary>
        void MessageReceived(PusherMessage message)
        {
            if(message.Event == _poolsUpdatesEvent)
            {
                PoolsLobbyMessageReceived(message);
            }

            if (message.Event == _poolsResultsUpdatedEvent)
            {
                PoolsResultsUpdatedMessageReceived(message);
            }

            if (message.Event == _poolsUserPoolUpdatedEvent)
            {
                UserPoolsResultsUpdatedMessageReceived(message);
            }

            if( message.Event == _poolsPicksetUpdatesEvent)
            {
                PickSetsUpdatedMessageReceived(message);
            }

            _pusherTracker.AddNewMessage(message?.Data, message?.Channel);
        }

        /// <summary>
        /// The lobby payload is a JSON array. If it deserializes to null, nothing is sent, and
        /// malformed JSON is logged and counted instead of thrown.
        /// </summary>
        void PoolsLobbyMessageReceived(PusherMessage message)
        {

            try
            {
                var poolsLobbyMessage = JsonConvert.DeserializeObject<List<LobbyPusherMessage>>(message.Data);

                if (poolsLobbyMessage != null)
                {
                    SafeMessagingCenter.Send<PoolsPusherClient, List<LobbyPusherMessage>>(
                     this,
                     DKPoolsMessagingCenterKeys.LobbyMessage.ToString(),
                     poolsLobbyMessage);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Invalid message format for Lobby Message. " + ex.Message);
                _pusherTracker.AddNewCaughtException();
            }
        }

        /// <summary>
        /// A "results-updated" payload is broadcast under ResultsUpdatedMessage. Subscribers must
        /// register with PoolsPusherClient as the sender type.
        /// </summary>
        void PoolsResultsUpdatedMessageReceived(PusherMessage message)
        {

            try
            {
                var userPoolMessage = JsonConvert.DeserializeObject<UserPoolUpdatePusherMessage>(message.Data);

                if (userPoolMessage != null)
                {
                    System.Console.WriteLine("Pools Update Sending! sender: " + this.ToString());
                    SafeMessagingCenter.Send<PoolsPusherClient, UserPoolUpdatePusherMessage>(
                        this,
                         DKPoolsMessagingCenterKeys.ResultsUpdatedMessage.ToString(),
                         userPoolMessage);
                }


            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Invalid message format for Pools Results Message. " + ex.Message);
                _pusherTracker.AddNewCaughtException();
            }

        }

        /// <summary>
        /// A "user-pool-updated" payload becomes an entry-group update under
        /// EntryGroupResultsUpdatedMessage.
        /// </summary>
        void UserPoolsResultsUpdatedMessageReceived(PusherMessage message)
        {

            try
            {
                var userPoolMessage = JsonConvert.DeserializeObject<UserPoolEntryGroupUpdatePusherMessage>(message.Data);

                if (userPoolMessage != null)
                {
                    System.Console.WriteLine("User Pool Update Sending! sender: " + this.ToString());
                    SafeMessagingCenter.Send<PoolsPusherClient, UserPoolEntryGroupUpdatePusherMessage>(
                        this,
                         DKPoolsMessagingCenterKeys.EntryGroupResultsUpdatedMessage.ToString(),
                         userPoolMessage);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Invalid message format for User Pools Results Message. " + ex.Message);
                _pusherTracker.AddNewCaughtException();
            }

        }

        /// <summary>
        /// A "pickset-results-updated" payload is broadcast under PickSetUpdateMessage. Parse
        /// failures follow the same log-and-count path.
        /// </summary>
        void PickSetsUpdatedMessageReceived(PusherMessage message)
        {
            try
            {
                var pickSetMessage = JsonConvert.DeserializeObject<PickSetUpdatePusherMessage>(message.Data);

                if (pickSetMessage != null)
                {
                    System.Console.WriteLine("Pickset Update Sending! sender: " + this.ToString());
                    SafeMessagingCenter.Send<PoolsPusherClient, PickSetUpdatePusherMessage>(
                        this,
                         DKPoolsMessagingCenterKeys.PickSetUpdateMessage.ToString(),
                         pickSetMessage);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Invalid message format for Pickset Message. " + ex.Message);
                _pusherTracker.AddNewCaughtException();
            }
        }



        /// <summary>
        /// Any environment other than test or preprod gets "prod-", including an unrecognized one.
        /// </summary>
        public string GetChannelPrefix()
        {
            var environment = _gamingNetworkEngine.CurrentEnvironmentString;

            if (environment == _gamingNetworkEngine.Test)
            {
                return "test-";
            }
            else if (environment == _gamingNetworkEngine.Preprod)
            {
                return "pre-prod-";
            }
            else
            {
                return "prod-";
            }
        }

        public void SubscribeToPoolsLobby()
        {
            // For example, in the test environment the lobby channel is "test-pools-lobby".
            var channelNameToSubscribe = GetChannelPrefix() + _poolsLobbyChannel;
            System.Console.WriteLine("Subscribing to " + channelNameToSubscribe);
            Subscribe(channelNameToSubscribe);
        }

        public void UnsubscribeToPoolsLobby()
        {
            // The name must match the one built for subscribing, so the same prefix and constant
            // are used.
            var channelNameToSubscribe = GetChannelPrefix() + _poolsLobbyChannel;
            System.Console.WriteLine("Unsubscribing from " + channelNameToSubscribe);
            Unsubscribe(channelNameToSubscribe);
        }

        /// <summary>
        /// Only the empty string is rejected. The name is used as given, with no environment
        /// prefix.
        /// </summary>
        public void SubscribeToPoolsLive(string channelName)
        {
            if (channelName != "")
            {
                System.Console.WriteLine("Subscribing to " + channelName);
                Subscribe(channelName);
            } else
            {
                System.Console.WriteLine("Invalid channel name");
            }
        }

        public void UnsubscribeToPoolsLive(string channelName)
        {
            if (channelName != "")
            {
                System.Console.WriteLine("Unsubscribing from " + channelName);
                Unsubscribe(channelName);
            } else
            {
                System.Console.WriteLine("Invalid channel name");
            }
        }


        /// <summary>
        /// The name passes straight to Subscribe with no empty check, so an empty name would be
        /// recorded like any other.
        /// </summary>
        public void SubscribeToPoolsLiveInGame(string channelName)
        {
            System.Console.WriteLine("Subscribing to " + channelName);
            Subscribe(channelName);
        }

        public void UnsubscribeToPoolsLiveInGame(string channelName)
        {
            System.Console.WriteLine("Unsubscribing from " + channelName);
            Unsubscribe(channelName);
        }

        public void SubscribeToPicksetUpdates(int pickSetId)
        {
            // For example, pick set 42 in preprod gives "pre-prod-pools-picksets-42".
            var channelNameToSubscribe = string.Format("{0}{1}-{2}", GetChannelPrefix(), _poolsPicksetUpdatesChannel, pickSetId);
            System.Console.WriteLine("Subscribing to " + channelNameToSubscribe);
            Subscribe(channelNameToSubscribe);
        }

        public void UnsubscribeToPicksetUpdates(int pickSetId)
        {
            // Built the same way as in SubscribeToPicksetUpdates, so the name matches the recorded
            // entry and is removed.
            var channelNameToSubscribe = string.Format("{0}{1}-{2}", GetChannelPrefix(), _poolsPicksetUpdatesChannel, pickSetId);

            System.Console.WriteLine("Unsubscribing from " + channelNameToSubscribe);
            Unsubscribe(channelNameToSubscribe);
        }
    }
}
