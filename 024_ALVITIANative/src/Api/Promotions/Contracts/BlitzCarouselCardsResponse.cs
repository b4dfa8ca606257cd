/*
 * Top-level carousel response from the promotions API; its CarouselCards list must be non-null for
 * the legacy mapping to succeed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class BlitzCarouselCardsResponse
    {        
        [DataMember(Name = "carouselCards")]
        public List<BlitzCarouselCard> CarouselCards { get; set; }
    }
}
