/*
 * One entry of ReferAFriendResponse.BonusOffers: an offer id with its long and short display copy
 * and legal text, bound to camelCase JSON keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    [DataContract]
    public class BonusOffer
    {
        [DataMember(Name = "bonusOfferId")]
        public int BonusOfferId { get; set; }
        [DataMember(Name = "offerCopy")]
        public string OfferCopy { get; set; }
        [DataMember(Name = "shortOfferCopy")]
        public string ShortOfferCopy { get; set; }
        [DataMember(Name = "legalText")]
        public string LegalText { get; set; }
    }
}
