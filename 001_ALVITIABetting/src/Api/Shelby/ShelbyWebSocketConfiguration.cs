/*
 * Fixed websocket settings: auto-reconnect on, reconnect delays of 0, 2 and 4 seconds, and a
 * timeout of 30. Only AutoReconnect can be changed after construction.
 */
using ALVITIA.Inf.Native.WebSockets;

namespace ALVITIA.Betting.Api.Shelby
{
    public class ShelbyWebSocketConfiguration : IWebSocketConfiguration
    {
        public bool AutoReconnect { get; set; }

        public int[] ReconnectDelaysInSec { get; }

        public int TimeOut { get; }

        public ShelbyWebSocketConfiguration()
        {
            AutoReconnect = true;
            ReconnectDelaysInSec = new[] { 0, 2, 4 };
            TimeOut = 30;
        }
    }
}
