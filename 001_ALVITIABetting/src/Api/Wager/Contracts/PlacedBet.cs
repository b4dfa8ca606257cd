/*
 * Extends Bet with what exists after placement. It adds purchase, bet and display ids, placement
 * and settlement dates, status and settlement status, returns, selections, a status update time,
 * delay period, estimated settlement date and decline reasons.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class PlacedBet : Bet
    {
        [DataMember(Name = "purchaseId")]
        public string PurchaseId { get; set; }

        [DataMember(Name = "betId")]
        public string BetId { get; set; }

        [DataMember(Name = "displayBetId")]
        public string DisplayBetId { get; set; }

        /// <summary>
        /// The placement and settlement dates are nullable, but StatusUpdateTime is not.
        /// </summary>
        [DataMember(Name = "placementDate")]
        public DateTime? PlacementDate { get; set; }

        [DataMember(Name = "settlementDate")]
        public DateTime? SettlementDate { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "settlementStatus")]
        public string SettlementStatus { get; set; }

        /// <summary>
        /// CurrentReturns and Returns are floats, while the inherited Stake and PotentialReturns
        /// are decimals.
        /// </summary>
        [DataMember(Name = "currentReturns")]
        public float CurrentReturns { get; set; }

        [DataMember(Name = "returns")]
        public float Returns { get; set; }

        /// <summary>
        /// Kept apart from the inherited SelectionsMapped and SelectionsNotMapped; OutcomeIds reads
        /// only SelectionsMapped.
        /// </summary>
        [DataMember(Name = "selections")]
        public Selection[] Selections { get; set; }

        [DataMember(Name = "statusUpdateTime")]
        public DateTime StatusUpdateTime { get; set; }

        [DataMember(Name = "delayPeriod")]
        public int? DelayPeriod { get; set; }

        /// <summary>
        /// A string, not a DateTime like the other dates.
        /// </summary>
        [DataMember(Name = "estimatedSettlementDate")]
        public string EstimatedSettlementDate { get; set; }

        [DataMember(Name = "declineReasons")]
        public DeclineReason[] DeclineReasons { get; set; }
    }
}
