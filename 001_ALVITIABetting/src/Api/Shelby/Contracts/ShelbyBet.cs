/*
 * Models one bet from a Shelby bets response: ids, type, status values, counts, odds, currency,
 * dates, money amounts, bonus data, and its selections, combinations and progressive parlay steps.
 * ShelbyBetsResponse holds an array of these, and each Selection, PlayerBonus and
 * ProgressiveParlay entry is read through its own DataContract class. The count, date and money
 * members are nullable, so an absent value reads as null rather than 0.
 */
using ALVITIA.Foundation;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class ShelbyBet
    {
        [DataMember(Name = "betId")]
        public string BetId { get; set; }

        [DataMember(Name = "receiptId")]
        public string ReceiptId { get; set; }

        /// <summary>
        /// Type and SettlementStatus are non-nullable enums read through DefaultTypeConverter.
        /// </summary>
        [DataMember(Name = "type")]
        [JsonConverter(typeof(DefaultTypeConverter))]
        public BetType Type { get; set; }

        /// <summary>
        /// Status is a plain string held separately from the SettlementStatus enum.
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "settlementStatus")]
        [JsonConverter(typeof(DefaultTypeConverter))]
        public BetInfo.BetStatus SettlementStatus { get; set; }

        [DataMember(Name = "numberOfBets")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public int? NumberOfBets { get; set; }

        [DataMember(Name = "numberOfSelections")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public int? NumberOfSelections { get; set; }

        [DataMember(Name = "displayOdds")]
        public string DisplayOdds { get; set; }

        [DataMember(Name = "currency")]
        public string Currency { get; set; }

        /// <summary>
        /// Dates here are DateTime?, while the Kambi history contracts keep dates as strings.
        /// </summary>
        [DataMember(Name = "placementDate")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public DateTime? PlacementDate { get; set; }

        [DataMember(Name = "settlementDate")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public DateTime? SettlementDate { get; set; }

        [DataMember(Name = "stake")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? Stake { get; set; }

        [DataMember(Name = "potentialReturns")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? PotentialReturns { get; set; }

        [DataMember(Name = "returns")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? Returns { get; set; }

        /// <summary>
        /// PlayerBonus and Bonus are separate members read from separate keys, and either may be
        /// null.
        /// </summary>
        [DataMember(Name = "playerBonus")]
        public PlayerBonus PlayerBonus { get; set; }

        [DataMember(Name = "bonus")]
        public Bonus Bonus { get; set; }

        [DataMember(Name = "selections")]
        public Selection[] Selections { get; set; }

        [DataMember(Name = "combinations")]
        public Combination[] Combinations { get; set; }

        /// <summary>
        /// ProgressiveParlay is an array of steps despite its singular name, and it carries
        /// NullableTypeConverter.
        /// </summary>
        [DataMember(Name = "progressiveParlay")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public ProgressiveParlay[] ProgressiveParlay { get; set; }
    }
}
