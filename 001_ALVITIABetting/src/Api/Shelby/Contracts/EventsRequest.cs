/*
 * Lists the requested event ids. A null EventIds array is left out of the serialized JSON instead
 * of being written as null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class EventsRequest
    {
        [DataMember(Name = "eventIds")]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string[] EventIds { get; set; }
    }
}
