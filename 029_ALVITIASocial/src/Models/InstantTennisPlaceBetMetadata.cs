/*
 * Data contract with details for one bet, each serialized under a camelCase key such as frameKey,
 * betId or returnAmount. Wager and ReturnAmount are decimal, so they hold exact base-ten values,
 * and Point is a long.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class InstantTennisPlaceBetMetadata
    {
        [DataMember(Name = "frameKey")]
        public string FrameKey { get; set; }

        [DataMember(Name = "point")]
        public long Point { get; set; }

        [DataMember(Name = "betId")]
        public string BetId { get; set; }

        [DataMember(Name = "betStatus")]
        public string BetStatus { get; set; }

        [DataMember(Name = "whichPlayer")]
        public string WhichPlayer { get; set; }

        [DataMember(Name = "wager")]
        public decimal Wager { get; set; }

        [DataMember(Name = "returnAmount")]
        public decimal ReturnAmount { get; set; }
    }
}
