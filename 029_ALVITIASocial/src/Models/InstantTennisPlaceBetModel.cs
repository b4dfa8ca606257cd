/*
 * Data contract grouping an event, an offer and an outcome from the platform API contracts with an
 * InstantTennisPlaceBetMetadata. They are serialized under the keys event, offer, outcome and
 * metadata.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class InstantTennisPlaceBetModel
    {
        [DataMember(Name = "event")]
        public Event Event { get; set; }

        [DataMember(Name = "offer")]
        public Offer Offer { get; set; }

        [DataMember(Name = "outcome")]
        public Outcome Outcome { get; set; }

        [DataMember(Name = "metadata")]
        public InstantTennisPlaceBetMetadata Metadata { get; set; }
    }
}
