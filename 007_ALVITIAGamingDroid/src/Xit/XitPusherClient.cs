using ALVITIA.Inf.Native.Interfaces;
using Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub;
using Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Contract;
using ALVITIA.Gaming.Xit;
using ALVITIA.Native.Interfaces;
using System.Threading;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using Kotlin.Jvm.Functions;
using PusherMessage = Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Contract.PusherMessage;

namespace ALVITIA.Gaming.Droid.Xit
{
    /// <summary>
    /// Adapts the app's push client to the native module. It holds a single message callback, and a
    /// later registration replaces the earlier one.
    /// </summary>
    public class XitPusherClient : Java.Lang.Object, IXamarinPusherClient
    {
        private readonly IGamingPusherClient _pusherClient;
        private readonly IXitAppContextProvider _xitAppContextProvider;
        private SemaphoreSlim _semaphore;
        private IFunction1 _onPusherMessage;

        public XitPusherClient(
            IGamingPusherClient pusherClient,
            IXitAppContextProvider xitAppContextProvider)
        {
            _pusherClient = pusherClient;
            _xitAppContextProvider = xitAppContextProvider;
            // A count of 1 makes Subscribe and Unsubscribe run one at a time.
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

        private void PusherClientOnMessageReceived(object sender, Inf.Native.Interfaces.PusherMessage pusherMessage)
        {
            _onPusherMessage?.Invoke(new
                PusherMessage(pusherMessage.Data, pusherMessage.Channel, pusherMessage.Event));
        }

        public void Subscribe(string subscriber, string channelName)
        {
            /* Synchronizing calls to the native layer until all calls can be
             concurrently handled properly  */
            _semaphore.Wait();
            try
            {
                _pusherClient.Subscribe(subscriber, channelName);
            }
            finally
            {
                // Release is in a finally block, so an exception from Subscribe does not leave the
                // semaphore taken.
                _semaphore.Release();
            }
        }

        public void UnregisterReceiveDataCallback()
        {
            _pusherClient.MessageReceived -= PusherClientOnMessageReceived;
            _onPusherMessage = null;
        }

        public void Unsubscribe(string subscriber, string channelName)
        {
            /* Synchronizing calls to the native layer until all calls can be
             concurrently handled properly  */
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

        public string BetOffersPusherChannelPrefix { get => _xitAppContextProvider.BetOffersPusherChannelPrefix; }
    }
}
