/*
 * Carries one combination of selections within a bet: its id, the mapped selection strings, true
 * and display odds, potential and actual returns, combo bonus amounts and a bet status. The
 * numeric fields are nullable, so a key missing from the JSON leaves them null. DisplayOdds stays
 * a plain string, separate from the decimal TrueOdds.
 */
using System.Runtime.Serialization;
using ALVITIA.Foundation;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Newtonsoft.Json;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class Combination
    {
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "id")]
        public long? Id { get; set; }

        /// <summary>
        /// The array may be null when the key is absent, so callers should check before iterating.
        /// </summary>
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "selectionsMapped")]
        public string[] SelectionsMapped { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "trueOdds")]
        public decimal? TrueOdds { get; set; }

        [DataMember(Name = "displayOdds")]
        public string DisplayOdds { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "potentialReturns")]
        public decimal? PotentialReturns { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "actualReturns")]
        public decimal? ActualReturns { get; set; }

		[JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "maxComboBonusWinningsAmount")]
        public decimal? MaxComboBonusWinningsAmount { get; set; }

		[JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "comboBonusWinningsAmount")]
        public decimal? ComboBonusWinningsAmount { get; set; }

        /// <summary>
        /// Non-nullable enum, so a missing status leaves the enum's default member rather than
        /// null.
        /// </summary>
        [JsonConverter(typeof(DefaultTypeConverter))]
        [DataMember(Name = "status")]
        public BetInfo.BetStatus Status { get; set; }
    }
}
