/*
 * Data contract for one shared bet selection: outcome and event ids as strings, the social share
 * id and its origin, and an isSgp flag. Each member is serialized under the camelCase key named in
 * its DataMember attribute.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialAddBetShareArgs
    {
        [DataMember(Name = "outcomeId")]
        public string OutcomeId { get; set; }

        [DataMember(Name = "socialShareId")]
        public string SocialShareId { get; set; }

        [DataMember(Name = "shareOrigin")]
        public string ShareOrigin { get; set; }

        [DataMember(Name = "isSgp")]
        public bool IsSgp { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }
    }
}
