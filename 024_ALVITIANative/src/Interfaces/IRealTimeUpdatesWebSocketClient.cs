/*
 * Contract for a WebSocket client that sets up listeners, opens a connection asynchronously, and
 * subscribes to or leaves update channels.
 */
using System.Threading.Tasks;
using ALVITIA.Gaming.RealTimeUpdates;

namespace ALVITIA.Native.Interfaces
{
    public interface IRealTimeUpdatesWebSocketClient
    {
        void SetupListeners();
        Task InitializeConnection(string context);
        void SubscribeToChannel(AbstractUpdateChannelConfiguration channelConfiguration, bool initialData, string pageName);
        void UnsubscribeFromChannel(string channelName);
    }
}
