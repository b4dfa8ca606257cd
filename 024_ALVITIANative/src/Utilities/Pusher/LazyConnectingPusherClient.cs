using System.Threading.Tasks;
using ALVITIA.Inf.Native.NetworkMonitor;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// A pusher client that opens its connection only when the first channel is subscribed and
    /// closes it again when the last one is left, so an app with no live screens holds no socket.
    /// Start is not needed (and does nothing until a channel is asked for).
    /// </summary>
    public class LazyConnectingPusherClient : PusherClient
    {
        private bool _wanted;

        public LazyConnectingPusherClient(string appKey, string cluster, INetworkMonitor networkMonitor)
            : base(appKey, cluster, networkMonitor)
        {
        }

        public override void Start()
        {
            if (_wanted)
            {
                base.Start();
            }
        }

        public override async Task Subscribe(string channelName)
        {
            await base.Subscribe(channelName).ConfigureAwait(false);
            _wanted = true;
            base.Start();
        }

        public override async Task Unsubscribe(string channelName)
        {
            await base.Unsubscribe(channelName).ConfigureAwait(false);
            if (Channels.Count == 0)
            {
                _wanted = false;
                Stop();
            }
        }
    }
}
