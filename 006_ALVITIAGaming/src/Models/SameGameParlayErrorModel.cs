/*
 * Describes a same-game-parlay failure for one event as a status code, a description and an event
 * id. All three are strings, serialized under camel-case names and set together by the
 * constructor.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayErrorModel
    {
        [DataMember(Name = "statusCode")]
        public string StatusCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "sportEventId")]
        public string SportEventId { get; set; }

        public SameGameParlayErrorModel(string statusCode, string description, string sportEventId)
        {
            this.StatusCode = statusCode;
            this.Description = description;
            this.SportEventId = sportEventId;
        }
    }
}
