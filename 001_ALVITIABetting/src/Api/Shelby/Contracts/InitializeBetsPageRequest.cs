/*
 * Combined request for bet history and event details. Either part may be null, and a null part is
 * left out of the JSON, so the message carries only the parts that were set.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class InitializeBetsPageRequest
    {
        [DataMember(Name = "betsRequest")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ShelbyBetsRequest BetsRequest { get; set; }

        [DataMember(Name = "eventsRequest")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public EventsRequest EventsRequest { get; set; }
    }
}
