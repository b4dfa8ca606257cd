/*
 * Adapts the app's pusher client for the native casino module. Subscribe and unsubscribe calls
 * pass through one at a time under a semaphore. Incoming messages are converted to the native
 * message type and handed to the single registered callback. That callback field is shared by
 * registration, unregistration and the message handler, so a message that arrives while no
 * callback is set is dropped.
 */
using System.Threading;
using Com.Mirilor.Xit.Gaming.Casino.Pubsub;
using ALVITIA.Gaming.Xit;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using Kotlin.Jvm.Functions;
using Android.Runtime;
using Java.Lang;
using IPusherClient = ALVITIA.Native.Interfaces.IGamingPusherClient;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitCasinoPusherClient : Object, IXamarinPusherClient
    {
        private readonly IPusherClient _pusherClient;
        private readonly IXitAppContextProvider _xitAppContextProvider;
        /// <summary>
        /// Created with a count of one, so only one Subscribe or Unsubscribe call runs at a time
        /// across threads.
        /// </summary>
        private SemaphoreSlim _semaphore;
        private IFunction1 _onPusherMessage;

        public XitCasinoPusherClient(IPusherClient pusherClient, IXitAppContextProvider xitAppContextProvider)
        {
            _pusherClient = pusherClient;
            _xitAppContextProvider = xitAppContextProvider;
            _semaphore = new SemaphoreSlim(1);
        }

        public bool IsSubscribed(string channelName)
        {
            return _pusherClient.IsSubscribed(channelName);
        }

        /// <summary>
        /// Calling this again replaces the earlier callback; the handler stays attached once, so
        /// each message reaches the callback once.
        /// </summary>
        public void RegisterReceiveDataCallback(IFunction1 onPusherMessage)
        {
            _onPusherMessage = onPusherMessage;
            _pusherClient.MessageReceived -= PusherClientOnMessageReceived;
            _pusherClient.MessageReceived += PusherClientOnMessageReceived;
        }

        private void PusherClientOnMessageReceived(object sender, ALVITIA.Inf.Native.Interfaces.PusherMessage pusherMessage)
        {
            // Data, channel and event are copied into the native message type, and the callback's
            // return value is ignored.
            _onPusherMessage?.Invoke(new Com.Mirilor.Xit.Gaming.Casino.Pubsub.Contract.PusherMessage(pusherMessage.Data, pusherMessage.Channel, pusherMessage.Event));
        }

        public void Subscribe(string subscriber, string channelName)
        {
            // Blocks the calling thread until any subscribe or unsubscribe already running has
            // finished.
            _semaphore.Wait();
            try
            {
                _pusherClient.Subscribe(subscriber, channelName);
            }
            finally
            {
                // The release is inside a finally block, so the semaphore is freed even if
                // Subscribe throws.
                _semaphore.Release();
            }
        }

        public void UnregisterReceiveDataCallback()
        {
            _pusherClient.MessageReceived -= PusherClientOnMessageReceived;
            // After this call, messages are no longer forwarded until RegisterReceiveDataCallback
            // is called again.
            _onPusherMessage = null;
        }

        public void Unsubscribe(string subscriber, string channelName)
        {
            _semaphore.Wait();
            try
            {
                _pusherClient.Unsubscribe(subscriber, channelName);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        public string BetOffersPusherChannelPrefix => _xitAppContextProvider.BetOffersPusherChannelPrefix;
    }
}
