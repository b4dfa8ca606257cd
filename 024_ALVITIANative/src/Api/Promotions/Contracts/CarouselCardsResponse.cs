/*
 * Response holding the carousel cards. The Blitz mapping fills only CarouselCards, so Events is
 * null on responses built that way.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class CarouselCardsResponse
    {        
        [DataMember(Name = "carouselCards")]
        public List<CarouselCard> CarouselCards { get; set; }

        [DataMember(Name = "events")]
        public List<Event> Events { get; set; }
    }
}
