/*
 * Describes a bet that was declined. It sets the odds as received beside the new odds, in both
 * true and display form, and adds per-selection updates, the decline reasons and the stake limits.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class DeclinedBet
    {
        [DataMember(Name = "receivedTrueOdds")]
        public decimal? ReceivedTrueOdds { get; set; }

        [DataMember(Name = "newTrueOdds")]
        public decimal? NewTrueOdds { get; set; }

        [DataMember(Name = "receivedDisplayOdds")]
        public string ReceivedDisplayOdds { get; set; }

        [DataMember(Name = "newDisplayOdds")]
        public string NewDisplayOdds { get; set; }

        /// <summary>
        /// Holds SelectionUpdate entries, not the Selection type used by Bet.
        /// </summary>
        [DataMember(Name = "selections")]
        public SelectionUpdate[] Selections { get; set; }

        [DataMember(Name = "declineReasons")]
        public DeclineReason[] DeclineReasons { get; set; }

        [DataMember(Name = "minStake")]
        public decimal? MinStake { get; set; }

        [DataMember(Name = "maxStake")]
        public decimal? MaxStake { get; set; }
    }
}
