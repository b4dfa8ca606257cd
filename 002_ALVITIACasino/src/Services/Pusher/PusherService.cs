/*
 * Wraps a Pusher client so casino code can subscribe to channels by plain name and receive
 * messages on the main thread. Each channel name gets the network engine's current environment
 * string appended, and every subscription is filed under one of two subscriber keys, lobby or
 * game. The handler for the client's MessageReceived event is attached on the first Subscribe and
 * detached once neither subscriber holds a channel, and a flag keeps it from being attached more
 * than once. Switching away from the casino tab drops all lobby channels.
 */
using System;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Essentials;

namespace ALVITIA.Casino.Services.Pusher
{
    public class PusherService : IPusherService
    {
        private IGamingPusherClient _pusherClient;
        private readonly IGamingNetworkEngine _networkEngine;

        /// <summary>
        /// Guards against adding OnMessageReceived twice, which would raise PusherMessageReceived
        /// twice per message.
        /// </summary>
        private bool _hasSubscribedToMessages;

        private const string LOBBY_SUBSCRIBER = "CasinoLobby";
        private const string GAME_SUBSCRIBER = "CasinoGame";

        /// <inheritdoc/>
        public event EventHandler<PusherMessageReceivedEventArgs> PusherMessageReceived;

        private string CasinoTabId => MultiProdTab.Casino.TabId;

        public PusherService(IGamingNetworkEngine networkEngine, IGamingPusherClient pusherClient)
        {
            _networkEngine = networkEngine;
            _pusherClient = pusherClient;

            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application, string>(
                this,
                nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged),
                MultiProdTabChanged);
        }

        private void MultiProdTabChanged(Xamarin.Forms.Application sender, string tabId)
        {
            // Only leaving the casino tab does anything here, and channels held by the game
            // subscriber are kept.
            if (tabId != CasinoTabId)
            {
                UnsubscribeFromLobbyChannels();
            }
        }

        /// <inheritdoc/>
        public bool IsSubscribed(string channelName)
        {
            // Returns false for blank names instead of throwing, unlike Subscribe and Unsubscribe.
            if (string.IsNullOrWhiteSpace(channelName)) return false;

            var formattedChannelName = GetEnvironmentChannelName(channelName);
            return _pusherClient.IsSubscribed(formattedChannelName);
        }

        /// <inheritdoc/>
        public void Subscribe(string channelName, bool isCasinoLobby = false)
        {
            if (string.IsNullOrWhiteSpace(channelName)) throw new ArgumentNullException(nameof(channelName));

            // Attaches the message handler before subscribing, so a message arriving right after
            // the subscription is handled.
            ToggleMessageSubscription(true);

            var subscriber = isCasinoLobby ? LOBBY_SUBSCRIBER : GAME_SUBSCRIBER;
            // Example: "table42" with the environment string "prod" becomes "table42-prod".
            var formattedChannelName = GetEnvironmentChannelName(channelName);

            _pusherClient.Subscribe(subscriber, formattedChannelName);
        }

        /// <inheritdoc/>
        public void Unsubscribe(string channelName, bool isCasinoLobby = false)
        {
            if (string.IsNullOrWhiteSpace(channelName)) throw new ArgumentNullException(nameof(channelName));

            var subscriber = isCasinoLobby ? LOBBY_SUBSCRIBER : GAME_SUBSCRIBER;
            var formattedChannelName = GetEnvironmentChannelName(channelName);

            _pusherClient.Unsubscribe(subscriber, formattedChannelName);

            // After one channel is removed, the handler is detached only when both subscriber keys
            // report no channels; a null list counts as empty.
            var channelsBySubscriberGame = _pusherClient.GetChannelsBySubscriber(GAME_SUBSCRIBER);
            var channelsBySusbcriberLobby = _pusherClient.GetChannelsBySubscriber(LOBBY_SUBSCRIBER);
            if (channelsBySubscriberGame == null || channelsBySubscriberGame.Count == 0)
            {
                if (channelsBySusbcriberLobby == null || channelsBySusbcriberLobby.Count == 0)
                {
                    ToggleMessageSubscription(false);
                }
            }
        }

        /// <inheritdoc/>
        public void UnsubscribeFromAllChannels()
        {
            _pusherClient.UnsubscribeFromAll(LOBBY_SUBSCRIBER);
            _pusherClient.UnsubscribeFromAll(GAME_SUBSCRIBER);
            ToggleMessageSubscription(false);
        }

        private void UnsubscribeFromLobbyChannels()
        {
            _pusherClient.UnsubscribeFromAll(LOBBY_SUBSCRIBER);

            var channelsBySubscriberGame = _pusherClient.GetChannelsBySubscriber(GAME_SUBSCRIBER);
            if (channelsBySubscriberGame == null || channelsBySubscriberGame.Count == 0)
            {
                ToggleMessageSubscription(false);
            }
        }

        /// <summary>
        /// Idempotent in both directions: after the first call, repeated true or repeated false
        /// calls change nothing.
        /// </summary>
        private void ToggleMessageSubscription(bool value)
        {
            if (value && !_hasSubscribedToMessages)
            {
                _pusherClient.MessageReceived += OnMessageReceived;
                _hasSubscribedToMessages = true;
            }
            else if (!value && _hasSubscribedToMessages)
            {
                _pusherClient.MessageReceived -= OnMessageReceived;
                _hasSubscribedToMessages = false;
            }
        }

        private string GetEnvironmentChannelName(string channelName)
        {
            if (string.IsNullOrWhiteSpace(channelName))
                throw new ArgumentNullException(nameof(channelName));

            return $"{channelName}-{_networkEngine.CurrentEnvironmentString}";
        }

        private void OnMessageReceived(object sender, Inf.Native.Interfaces.PusherMessage message)
        {
            var eventArgs = new PusherMessageReceivedEventArgs(
                message.Channel,
                message.Event,
                message.Data);

            // Subscribers are invoked on the main thread whatever thread the client raised the
            // message on. The event is read inside the lambda, so handlers attached before the
            // dispatch runs still receive the message.
            MainThread.BeginInvokeOnMainThread(
                () => { PusherMessageReceived?.Invoke(this, eventArgs); });
        }
    }
}
