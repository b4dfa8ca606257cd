/*
 * Lets native code subscribe to real-time update channels. A channel configuration is translated
 * into the app's generic channel and its registration is queued on the main thread. The returned
 * function, when invoked, queues the matching unsubscribe.
 */
using System;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using ALVITIA.Native.Interfaces;
using Kotlin.Jvm.Functions;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitWebSocketClient : Java.Lang.Object, IXamarinWebSocketProvider
    {
        private readonly IRealTimeUpdatesRegistrar _realTimeUpdatesRegistrar;

        public XitWebSocketClient(
            IRealTimeUpdatesRegistrar realTimeUpdatesRegistrar)
        {
            _realTimeUpdatesRegistrar = realTimeUpdatesRegistrar;
        }
        
        public IFunction0 Subscribe(string subscriber, XitChannelConfiguration channelConfiguration, IFunction1 action)
        {
            // Only "events", "markets" and "prepacks" map to their own entity types; any other
            // subscriber string, including an unexpected one, is treated as a selection.
            var genericChannel = new GenericChannelConfiguration(
                subscriber switch
            {
                "events" => RealTimeUpdatesEntityType.Event,
                "markets" => RealTimeUpdatesEntityType.Market,
                "prepacks" => RealTimeUpdatesEntityType.Prepack,
                _ => RealTimeUpdatesEntityType.Selection
            }, 
                channelKey: channelConfiguration.ChannelKey,
                queryString: channelConfiguration.QueryString,
                includeMarkets: channelConfiguration.IncludeMarkets,
                channelPath: null,
                initialData: channelConfiguration.InitialData,
                leagueId: channelConfiguration.LeagueId,
                customDataHandler: (data) =>
                {
                    // Each data item the channel delivers is passed to the native action, if one
                    // was given.
                    action?.Invoke(data);
                });
            
            // Queued rather than run inline, so Subscribe returns before the registration happens.
            Device.BeginInvokeOnMainThread(() =>
            {
                _realTimeUpdatesRegistrar.SubscribeToUpdateChannel(genericChannel, subscriber, "xitPage");
            });
            
            return new KotlinAction(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Removal is keyed by channel key and subscriber only.
                    _realTimeUpdatesRegistrar.UnsubscribeFromUpdateChannel(channelConfiguration.ChannelKey, subscriber);
                });
            });
        }
    }
}
