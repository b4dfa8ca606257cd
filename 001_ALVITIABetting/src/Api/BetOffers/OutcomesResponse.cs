/*
 * Data contract for an outcomes response holding the offers list and the events list, with each
 * event a ProviderOutcomeEvent carrying display group data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.BetOffers.Contracts;

namespace ALVITIA.Betting.Api.BetOffers
{
    [DataContract]
    public class OutcomesResponse
    {
        [DataMember(Name = "offers")]
        public List<Offer> Offers { get; set; }

        [DataMember(Name = "events")]
        public List<ProviderOutcomeEvent> Events { get; set; }
    }
}
