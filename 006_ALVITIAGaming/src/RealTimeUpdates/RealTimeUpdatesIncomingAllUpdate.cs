/*
 * Incoming update envelope whose data holds changes for both events and markets.
 */
using Newtonsoft.Json;

namespace ALVITIA.Gaming.RealTimeUpdates
{

    public class RealTimeUpdatesIncomingAllUpdate : RealTimeUpdatesBaseIncomingMessage
    {
        [JsonProperty("data")]
        public RealTimeUpdatesAllEntitiesMessage Data;
    }
}
