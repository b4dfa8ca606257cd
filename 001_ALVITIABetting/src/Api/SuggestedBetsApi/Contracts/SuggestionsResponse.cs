/*
 * Response from the suggestion service: the events and offers it suggests, mapped from the
 * "events" and "offers" fields.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Betting.Api.SuggestedBetsApi.Contracts
{
    public class SuggestionsResponse
    {
        [DataMember(Name = "events")]
        public Event[] Events { get; set; }

        [DataMember(Name = "offers")]
        public Offer[] Offers { get; set; }
    }
}
