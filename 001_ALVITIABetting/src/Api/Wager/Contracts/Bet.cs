/*
 * Describes one bet on the wire: its type, the selections it covers, its odds, stake and returns,
 * and the promotions that may apply to it. Most promotions appear twice, once as an array of
 * offered options and once as a single chosen one (free bet, boost, early win, qualifying bet). It
 * is the element type of CalculateBetsResponse.Bets and PlaceBetRequest.Bets, and PlacedBet
 * extends it.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class Bet
    {
        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// OutcomeIds is computed from SelectionsMapped on each read and has no DataMember, so it
        /// is not part of the contract. For ids "a" and "b" it yields "a,b"; an empty array yields
        /// an empty string and null yields null.
        /// </summary>
        [DataMember(Name = "selectionsMapped")]
        public Selection[] SelectionsMapped { get; set; }

        /// <summary>The ids of the bet's selections joined with commas.</summary>
        public string OutcomeIds => SelectionsMapped == null ? null : string.Join(",", System.Linq.Enumerable.Select(SelectionsMapped, selection => selection.Id));

        [DataMember(Name = "selectionsNotMapped")]
        public SelectionsNotMapped[] SelectionsNotMapped { get; set; }

        /// <summary>
        /// TrueOdds is a nullable decimal, while DisplayOdds carries the same odds as preformatted
        /// text.
        /// </summary>
        [DataMember(Name = "trueOdds")]
        public decimal? TrueOdds { get; set; }

        [DataMember(Name = "displayOdds")]
        public string DisplayOdds { get; set; }

        [DataMember(Name = "stake")]
        public decimal Stake { get; set; }

        [DataMember(Name = "potentialReturns")]
        public decimal? PotentialReturns { get; set; }

        /// <summary>
        /// Non-nullable, so a bet built without it holds 0.
        /// </summary>
        [DataMember(Name = "numberOfBets")]
        public int NumberOfBets { get; set; }

        /// <summary>
        /// FreeBet is the single chosen free bet; FreeBets holds the options offered.
        /// </summary>
        [DataMember(Name = "freeBet")]
        public FreeBet FreeBet { get; set; }

        [DataMember(Name = "freeBets")]
        public FreeBet[] FreeBets { get; set; }

        [DataMember(Name = "betBoosts")]
        public BetBoost[] BetBoosts { get; set; }

        [DataMember(Name = "betBoost")]
        public BetBoost BetBoost { get; set; }

        [DataMember(Name = "teaserOptions")]
        public TeaserOption[] TeaserOptions { get; set; }

        /// <summary>
        /// Marked Obsolete, so any code that reads or writes it gets a warning at build time, yet
        /// it still serializes under "minStake".
        /// </summary>
        [Obsolete("This is not to be used. Consult contract owner for more info.")]
        [DataMember(Name = "minStake")]
        public decimal? MinStake { get; set; }

        [Obsolete("This is not to be used. Consult contract owner for more info.")]
        [DataMember(Name = "maxStake")]
        public decimal? MaxStake { get; set; }

        [DataMember(Name = "earlyWins")]
        public EarlyWin[] EarlyWins { get; set; }

        [DataMember(Name = "earlyWin")]
        public EarlyWin EarlyWin { get; set; }

        [DataMember(Name = "qualifyingBets")]
        public QualifyingBet[] QualifyingBets { get; set; }

        [DataMember(Name = "qualifyingBet")]
        public QualifyingBet QualifyingBet { get; set; }

        [DataMember(Name = "isLive")]
        public bool IsLive { get; set; }

        [Obsolete("This is not to be used. Consult contract owner for more info.")]
        [DataMember(Name = "minStakeHardLimit")]
        public decimal? MinStakeHardLimit { get; set; }

        /// <summary>
        /// Unlike MinStakeHardLimit, MinStake and MaxStake, this limit is not marked Obsolete.
        /// </summary>
        [DataMember(Name = "maxStakeHardLimit")]
        public decimal? MaxStakeHardLimit { get; set; }

        [DataMember(Name = "progressiveParlayOptions")]
        public ProgressiveParlayOption[] ProgressiveParlayOptions { get; set; }
    }
}
