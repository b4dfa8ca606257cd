/*
 * Wraps a single Pusher connection so that many named subscribers can share channels, using
 * reference counting to decide when a channel is really dropped. Subscribe and Unsubscribe keep
 * three collections in step: _subscribedChannels holds the channels live on the underlying client,
 * _channelDependencies maps each channel to the subscribers needing it, and _channelsBySubscriber
 * maps each subscriber to its channels. A channel is unsubscribed on the underlying client only
 * when its last dependent subscriber leaves. Messages from the underlying client are re-raised
 * through MessageReceived and recorded in PusherTracker. When Pusher debugging is on, shaking the
 * device opens a modal listing the current subscribers and their channels.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Essentials;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    ///  A gaming implementation of PusherClient. A major responsibility of this client
    ///  is to understand if the PusherClient is actually subscribed to a channel or not.
    /// </summary>
    public class GamingPusherClient : IGamingPusherClient
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly INetworkMonitor _networkMonitor;
        private readonly IAppStorage _appStorage;
        private IPusherClient _pusherClient;
        /// <summary>
        /// Subscriber name to the channels it asked for; an entry is removed once its set becomes
        /// empty.
        /// </summary>
        private readonly ConcurrentDictionary<string, HashSet<string>> _channelsBySubscriber;
        /// <summary>
        /// Channel name to the subscribers depending on it; whether a key is present decides if the
        /// channel stays subscribed.
        /// </summary>
        private readonly ConcurrentDictionary<string, HashSet<string>> _channelDependencies;
        /// <summary>
        /// Channels currently subscribed on _pusherClient; IsSubscribed answers from this set
        /// alone.
        /// </summary>
        private readonly HashSet<string> _subscribedChannels;
        /// <summary>
        /// Tracks whether the shake handler is attached, so that it is never attached or detached
        /// twice.
        /// </summary>
        private bool _debugEnabled;
        /// <summary>
        /// Set while the debug modal is showing, so that more shakes do not stack modals.
        /// </summary>
        private bool _modalIsOpen;

        public PusherTracker PusherTracker { get; }

        /// <inheritdoc />
        public event EventHandler<PusherMessage> MessageReceived;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gamingNetworkEngine">Engine capable of getting the pusher token.</param>
        /// <param name="appStorage">Application Storage.</param>
        /// <param name="xamarinTracker">The Xamarin Tracker module.</param>
        /// <param name="serverTimeProvider">OffsetService to return accurate time offsetted from server.</param>
        /// <param name="networkMonitor">The network monitor implementation.</param>
        public GamingPusherClient(IGamingNetworkEngine gamingNetworkEngine, IAppStorage appStorage, IXamarinTracker xamarinTracker, IServerTimeProvider serverTimeProvider,
                                INetworkMonitor networkMonitor)
        {
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            _networkMonitor = networkMonitor;
            _appStorage = appStorage ?? throw new ArgumentNullException(nameof(appStorage));
            if (xamarinTracker == null)
            {
                throw new ArgumentNullException(nameof(xamarinTracker));
            }

            // Created before InitializePusher because OnMessageReceived, which is wired up there,
            // writes every message to PusherTracker.
            PusherTracker = new PusherTracker(xamarinTracker, nameof(GamingPusherClient), serverTimeProvider);

            InitializePusher(xamarinTracker);
            _subscribedChannels = new HashSet<string>();
            _channelsBySubscriber = new ConcurrentDictionary<string, HashSet<string>>();
            _channelDependencies = new ConcurrentDictionary<string, HashSet<string>>();

            // The shake listener can also be switched on or off later by
            // HandleFeatureFlagsObtained.
            if (FeatureManager.IsPusherDebugEnabled())
            {
                // attach listening to shake events and enable sensor
                Accelerometer.ShakeDetected += Accelerometer_ShakeDetected;
                Accelerometer.Start(SensorSpeed.UI);
                _debugEnabled = true;
            }

            // When feature flags arrive, a stored override may switch the shake debug view on or
            // off.
            SafeMessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.FeatureFlagsObtained.ToString(), HandleFeatureFlagsObtained);
        }

        /// <inheritdoc />
        public bool IsSubscribed(string channelName)
        {
            if (string.IsNullOrWhiteSpace(channelName))
            {
                return false;
            }

            return _subscribedChannels.Contains(channelName);
        }

        /// <inheritdoc />
        public HashSet<string> GetChannelsBySubscriber(string subscriber)
        {
            // Yields null for an unknown subscriber; the set returned is the same instance that
            // later Subscribe and Unsubscribe calls change.
            _channelsBySubscriber.TryGetValue(subscriber, out var channels);

            return channels;
        }

        /// <inheritdoc />
        public void Subscribe(string subscriber, string channelName)
        {
            if (string.IsNullOrWhiteSpace(subscriber))
            {
                throw new ArgumentNullException(nameof(subscriber));
            }

            if (string.IsNullOrWhiteSpace(channelName))
            {
                throw new ArgumentNullException(nameof(channelName));
            }

            // The underlying client is asked to subscribe on every call, even when the channel is
            // already live; the HashSet adds below ignore duplicates. For example, after A and B
            // both subscribe to "c", _channelDependencies["c"] is {A, B}.
            _pusherClient.Subscribe(channelName);
            PusherTracker.AddNewSubscription(channelName);
            _subscribedChannels.Add(channelName);
            AddToDependenciesDictionary(subscriber, channelName);
            AddToChannelDictionary(subscriber, channelName);
        }

        /// <inheritdoc />
        public void Unsubscribe(string subscriber, string channelName)
        {
            if (string.IsNullOrWhiteSpace(subscriber))
            {
                throw new ArgumentNullException(nameof(subscriber));
            }

            if (string.IsNullOrWhiteSpace(channelName))
            {
                throw new ArgumentNullException(nameof(channelName));
            }

            // A channel that is not live is a no-op, even if the subscriber is unknown.
            if (!_subscribedChannels.Contains(channelName))
            {
                return;
            }

            RemoveFromDependenciesDictionary(subscriber, channelName);
            RemoveFromChannelDictionary(subscriber, channelName);

            // Other subscribers still depend on the channel, so it stays subscribed.
            if (_channelDependencies.ContainsKey(channelName))
            {
                return;
            }

            _pusherClient.Unsubscribe(channelName);
            PusherTracker.RemoveExistingSubscription(channelName);
            _subscribedChannels.Remove(channelName);
        }

        /// <inheritdoc />
        public void UnsubscribeFromAll(string subscriber)
        {
            if (string.IsNullOrWhiteSpace(subscriber))
            {
                throw new ArgumentNullException(nameof(subscriber));
            }

            // The literal name "all" drops every channel for every subscriber instead of being
            // looked up as a subscriber.
            if (subscriber == "all")
            {
                UnsubscribeFromAll();
                return;
            }

            if (!_channelsBySubscriber.ContainsKey(subscriber))
            {
                return;
            }

            // The ?? guards against a null set stored under the key.
            var channelsToUnsubscribeFrom = _channelsBySubscriber[subscriber] ?? new HashSet<string>();

            foreach (var channel in channelsToUnsubscribeFrom)
            {
                // Only the dependency map is changed inside the loop; calling
                // RemoveFromChannelDictionary here would change the set being enumerated, so the
                // subscriber's entry is removed in one step after the loop.
                RemoveFromDependenciesDictionary(subscriber, channel);

                // Other subscribers still depend on the channel, so it stays subscribed.
                if (_channelDependencies.ContainsKey(channel))
                {
                    continue;
                }

                _pusherClient.Unsubscribe(channel);
                _subscribedChannels.Remove(channel);
                PusherTracker.RemoveExistingSubscription(channel);
            }

            _channelsBySubscriber.TryRemove(subscriber, out _);
        }

        private void InitializePusher(IXamarinTracker tracker)
        {
            // GetPusherAppKey returns the app key and cluster as a tuple.
            var (appKey, cluster) = _gamingNetworkEngine.GetPusherAppKey();
            if (FeatureManager.IsLazyConnectingPusherClientEnabled())
            {
                // The lazy client is not started here, unlike the other branch; its connection
                // failures are reported to the tracker with the reason string.
                var pusherClient = new LazyConnectingPusherClient(appKey, cluster, _networkMonitor);
                pusherClient.PusherConnectionFailed += (reasonString) =>
                {
                    var properties = new Dictionary<string, object>
                    {
                        { "Reason", reasonString }
                    };
                    tracker.TrackEvent("PusherConnectionFailed", properties);
                };
                pusherClient.MessageReceived += OnMessageReceived;
                _pusherClient = pusherClient;
            }
            else
            {
                _pusherClient = new PusherClient(appKey, cluster, _networkMonitor);
                _pusherClient.MessageReceived += OnMessageReceived;
                // The eager client connects at once, so message handling has to be wired up before
                // Start.
                _pusherClient.Start();
            }
        }

        private void OnMessageReceived(PusherMessage message)
        {
            // Catches anything thrown by handlers or the tracker. A throwing handler stops later
            // handlers and skips AddNewMessage for that message.
            try
            {
                MessageReceived?.Invoke(this, message);
                PusherTracker.AddNewMessage(message?.Data, message?.Channel);
            }
            catch (Exception e)
            {
                Console.WriteLine("Pusher OnMessageReceivedError: " + e.Message + " - On Message: " + message.Data);
            }
        }

        private void UnsubscribeFromAll()
        {
            // The loop does not change _subscribedChannels; all three collections are cleared
            // after it.
            foreach (var channel in _subscribedChannels)
            {
                _pusherClient.Unsubscribe(channel);
                PusherTracker.RemoveExistingSubscription(channel);
            }

            _channelsBySubscriber.Clear();
            _channelDependencies.Clear();
            _subscribedChannels.Clear();
        }

        private void AddToDependenciesDictionary(string subscriber, string channelName)
        {
            // The first subscriber creates the channel's set; later ones are added to it.
            if (!_channelDependencies.ContainsKey(channelName))
            {
                _channelDependencies.TryAdd(channelName, new HashSet<string> { subscriber });
                return;
            }

            _channelDependencies[channelName].Add(subscriber);
        }

        private void RemoveFromDependenciesDictionary(string subscriber, string channelName)
        {
            if (!_channelDependencies.ContainsKey(channelName))
            {
                return;
            }

            _channelDependencies[channelName].Remove(subscriber);

            // An emptied set is removed, because Unsubscribe treats key presence as "still
            // needed".
            if (_channelDependencies[channelName].Count == 0)
            {
                _channelDependencies.TryRemove(channelName, out _);
            }
        }

        private void AddToChannelDictionary(string subscriber, string channelName)
        {
            // Creates an empty set for a new subscriber, then adds the channel in either case.
            if (!_channelsBySubscriber.ContainsKey(subscriber))
            {
                _channelsBySubscriber.TryAdd(subscriber, new HashSet<string>());
            }

            _channelsBySubscriber[subscriber].Add(channelName);
        }

        private void RemoveFromChannelDictionary(string subscriber, string channelName)
        {
            if (!_channelsBySubscriber.ContainsKey(subscriber))
            {
                return;
            }

            _channelsBySubscriber[subscriber].Remove(channelName);

            // Removing the empty entry makes GetChannelsBySubscriber return null for that
            // subscriber again.
            if (_channelsBySubscriber[subscriber].Count == 0)
            {
                _channelsBySubscriber.TryRemove(subscriber, out _);
            }
        }

        private void HandleFeatureFlagsObtained(Application sender)
        {
            // Nothing changes unless overrides were stored and one of them is for the Pusher debug
            // feature.
            if (!_appStorage.ContainsSetting(AppStorageSettingKey.FeatureFlagOverrides))
            {
                return;
            }

            var pusherDebugOverride = _appStorage.GetSetting<List<FeatureFlag>>(AppStorageSettingKey.FeatureFlagOverrides)
                   .Find((flag) => flag.Feature == FeatureSwitchManager.PusherDebug_Enabled.Feature);

            // Toggling only happens on physical devices.
            if (pusherDebugOverride != null && DeviceInfo.DeviceType == DeviceType.Physical)
            {
                // Only acts on a real change of state; the _debugEnabled check keeps the handler
                // from being attached twice.
                if (pusherDebugOverride.GetState() == FeatureState.Enabled && !_debugEnabled)
                {
                    Accelerometer.ShakeDetected += Accelerometer_ShakeDetected;
                    Accelerometer.Start(SensorSpeed.UI);
                    _debugEnabled = true;
                }
                else if (pusherDebugOverride.GetState() == FeatureState.Disabled && _debugEnabled)
                {
                    Accelerometer.Stop();
                    Accelerometer.ShakeDetected -= Accelerometer_ShakeDetected;
                    _debugEnabled = false;
                }
            }
        }

        private void Accelerometer_ShakeDetected(object sender, EventArgs e)
        {
            // The flag is checked again on every shake, and _modalIsOpen blocks a second modal
            // while one is showing.
            if (FeatureManager.IsPusherDebugEnabled() && !_modalIsOpen)
            {
                var stackLayout = new StackLayout
                {
                    Margin = new Thickness(16, 0),
                    Padding = new Thickness(16, 0)
                };

                // Each subscriber is listed as a heading, followed by one label for each of its
                // channels.
                foreach (var pair in _channelsBySubscriber)
                {
                    stackLayout.Children.Add(new Label
                    {
                        Text = pair.Key,
                        Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, true)
                    });

                    foreach (var channel in pair.Value)
                    {
                        stackLayout.Children.Add(new Label
                        {
                            Text = channel,
                            Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium)
                        });
                    }
                }


                // The count is the number of handlers attached to MessageReceived, not the number
                // of channel subscribers.
                stackLayout.Children.Add(new Label
                {
                    Text = $"# Subscribers: {MessageReceived?.GetInvocationList().GetLength(0) ?? 0}",
                    Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.XSmall)
                });

                // Runs on dismissal so that the next shake can open the modal again.
                Action onDismiss = () => { _modalIsOpen = false; };

                var modal = new Modal
                {
                    Title = "Active Pusher Subscriptions",
                    CustomView = stackLayout,
                };

                MainThread.BeginInvokeOnMainThread(async () => await Modal.LaunchModalAsync(modal, onDismiss));
                // Set right after queuing the launch, so shakes that arrive before the modal
                // appears are ignored.
                _modalIsOpen = true;
            }
        }
    }
}
