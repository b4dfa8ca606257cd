/*
 * Card shape the app consumes, mapped to the same JSON names as BlitzCarouselCard. When built from
 * a Blitz card, only the type, titles and Promotion are set and OfferCard stays null.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class CarouselCard
    {
        [DataMember(Name = "carouselCardType")]
        public string CarouselCardType { get; set; }

        [DataMember(Name = "carouselCardTitle")]
        public string CarouselCardTitle { get; set; }

        [DataMember(Name = "carouselCardSubTitle")]
        public string CarouselCardSubTitle { get; set; }

        [DataMember(Name = "offerCard")]
        public OfferCard OfferCard { get; set; }

        [DataMember(Name = "promotion")]
        public PromotionalOffer Promotion { get; set; }
    }
}
