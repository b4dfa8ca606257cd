/*
 * Holds serialisable contracts for a list of simple bonus offers, each with its display copy and
 * legal text, returned together with an optional ErrorStatus from the Login contracts.
 */
using System.Runtime.Serialization;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;
using ALVITIA.Inf.Native.Contracts;

namespace ALVITIA.Ident.Native.Authentication.Contracts.Marketing
{
    [DataContract]
    public class SimpleBonusOffer
    {

        [DataMember(Name = "bonusOfferId")]
        public int BonusOfferId { get; set; }

        [DataMember(Name = "offerCopy")]
        public string OfferCopy { get; set; }

        [DataMember(Name = "shortOfferCopy")]
        public string ShortOfferCopy { get; set; }

        [DataMember(Name = "offerRedeemedCopy")]
        public string OfferRedeemedCopy { get; set; }

        [DataMember(Name = "legalText")]
        public string LegalText { get; set; }

        /// <summary>
        /// ForceShowLegalText is a plain bool, so it defaults to false when not set.
        /// </summary>
        [DataMember(Name = "forceShowLegalText")]
        public bool ForceShowLegalText { get; set; }
    }

    [DataContract]
    public class SimpleBonusOffersResponse
    {
        [DataMember(Name = "simpleBonusOffers")]
        public System.Collections.Generic.List<SimpleBonusOffer> SimpleBonusOffers { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
