/*
 * Incoming update envelope whose data holds market changes only.
 */
using Newtonsoft.Json;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    public class RealTimeUpdatesIncomingMarketsUpdate : RealTimeUpdatesBaseIncomingMessage
    {
        [JsonProperty("data")]
        public RealTimeUpdatesMarketEntityMessage Data;
    }
}
