/*
 * Reply to the combined request: the initial bets response, an events update in add/remove/change
 * form, and leg tracking updates. Each part has the nullable converter attached and may be null
 * when absent.
 */
using ALVITIA.Foundation;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class InitializeBetsPageResponse
    {
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "initial")]
        public ShelbyBetsResponse Initial { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "eventsUpdate")]
        public EventsUpdateResponse EventsUpdate { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "legTrackingUpdate")]
        public PointsMetaDataUpdate[] LegTrackingUpdate { get; set; }
    }
}
