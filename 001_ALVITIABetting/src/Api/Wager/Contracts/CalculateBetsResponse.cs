/*
 * Result of a bet calculation: the computed Bets, the three selection lists, the rounding mode for
 * returns, combinability restrictions, and status, description and trace fields.
 * CalculateBetsUtil.SetResponseSelectionClosedStatus reads Bets and rewrites IsMarketOpen on each
 * selection list.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CalculateBetsResponse
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "bets")]
        public Bet[] Bets { get; set; }

        [DataMember(Name = "selections")]
        public Selection[] Selections { get; set; }

        [DataMember(Name = "selectionsForYourBet")]
        public Selection[] SelectionsForYourBet { get; set; }

        [DataMember(Name = "selectionsForProgressiveParlay")]
        public Selection[] SelectionsForProgressiveParlay { get; set; }

        [DataMember(Name = "returnRoundingMode")]
        public string ReturnRoundingMode { get; set; }

        /// <summary>
        /// Each restriction refers to selections by string id, not by Selection object.
        /// </summary>
        [DataMember(Name = "combinabilityRestrictions")]
        public CombinabilityRestriction[] CombinabilityRestrictions { get; set; }

        [DataMember(Name = "statusCode")]
        public string StatusCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "traceId")]
        public string TraceId { get; set; }
    }
}
