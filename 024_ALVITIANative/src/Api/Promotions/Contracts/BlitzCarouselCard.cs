/*
 * Deserialization shape of one card in the promotions API's carousel response;
 * BlitzToLegacyCarouselCardsResponse copies it into a CarouselCard and moves IsOptedIn into the
 * offer.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class BlitzCarouselCard
    {
        [DataMember(Name = "carouselCardType")]
        public string CarouselCardType { get; set; }

        [DataMember(Name = "carouselCardTitle")]
        public string CarouselCardTitle { get; set; }

        [DataMember(Name = "carouselCardSubTitle")]
        public string CarouselCardSubTitle { get; set; }

        [DataMember(Name = "isOptedIn")]
        public bool IsOptedIn { get; set; }

        [DataMember(Name = "promotion")]
        public PromotionV2 Promotion { get; set; }
    }
}
