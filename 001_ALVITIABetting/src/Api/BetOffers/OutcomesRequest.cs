/*
 * Data contract for an outcomes request that carries lists of provider outcome ids and outcome ids
 * under camelCase names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.BetOffers
{
    [DataContract]
    public class OutcomesRequest
    {
        [DataMember(Name = "providerOutcomeIds")]
        public List<string> ProviderOutcomeIds { get; set; }

        [DataMember(Name = "outcomeIds")]
        public List<string> OutcomeIds { get; set; }
    }
}
