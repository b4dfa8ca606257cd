/*
 * Describes a bonus attached to a bet: its type, an optional risk-free flag, boosted display odds
 * with their original values, and nullable amounts and percentages. Most members carry Newtonsoft
 * JsonConverter attributes beside their DataMember names, so those converters take part whenever
 * Newtonsoft reads or writes them.
 */
using ALVITIA.Foundation;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class PlayerBonus
    {
        /// <summary>
        /// Type is a non-nullable PlayerBonusType and goes through DefaultTypeConverter, while the
        /// nullable members use NullableTypeConverter.
        /// </summary>
        [DataMember(Name = "type")]
        [JsonConverter(typeof(DefaultTypeConverter))]
        public PlayerBonusType Type { get; set; }

        [DataMember(Name = "isRiskFreeBet")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public bool? IsRiskFreeBet { get; set; }

        [DataMember(Name = "boostedDisplayOdds")]
        public string BoostedDisplayOdds { get; set; }

        /// <summary>
        /// Original values sit beside the current ones, so both the boosted odds and percentage and
        /// their earlier figures are kept.
        /// </summary>
        [DataMember(Name = "originalBoostedDisplayOdds")]
        public string OriginalBoostedDisplayOdds { get; set; }

        [DataMember(Name = "maxWinningAmount")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? MaxWinningAmount { get; set; }

        [DataMember(Name = "amount")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? Amount { get; set; }

        [DataMember(Name = "winningsAmount")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? WinningsAmount { get; set; }

        [DataMember(Name = "boostPercentage")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public int? BoostPercentage { get; set; }

        [DataMember(Name = "originalBoostPercentage")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public int? OriginalBoostPercentage { get; set; }

        [DataMember(Name = "bonusId")]
        public string BonusId { get; set; }

        /// <summary>
        /// EarlyWinToken is a nullable decimal. BonusId and the two display-odds strings have no
        /// converter attribute.
        /// </summary>
        [DataMember(Name = "earlyWinToken")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public decimal? EarlyWinToken { get; set; }
    }
}
