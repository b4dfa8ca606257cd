/*
 * Describes one selection in a Shelby bet: its ids, status values, display names, odds, score, and
 * optional blurb and points data. A selection can hold further Selection objects in
 * NestedSGPSelections, so a payload forms a tree that deserializes recursively through this same
 * class.
 */
using ALVITIA.Foundation;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class Selection
    {
        [DataMember(Name = "selectionId")]
        public string SelectionId { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "marketId")]
        public string MarketId { get; set; }

        /// <summary>
        /// Status is a raw string, while SettlementStatus is read as the BetInfo.BetStatus enum.
        /// The two come from separate JSON keys.
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "settlementStatus")]
        [JsonConverter(typeof(DefaultTypeConverter))]
        public BetInfo.BetStatus SettlementStatus { get; set; }

        [DataMember(Name = "displayOdds")]
        public string DisplayOdds { get; set; }

        [DataMember(Name = "selectionDisplayName")]
        public string SelectionDisplayName { get; set; }

        [DataMember(Name = "marketDisplayName")]
        public string MarketDisplayName { get; set; }

        [DataMember(Name = "eventDisplayName")]
        public string EventDisplayName { get; set; }

        [DataMember(Name = "isInBetBoost")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public bool? IsInBetBoost { get; set; }

        [DataMember(Name = "gameScore")]
        public string GameScore { get; set; }

        [DataMember(Name = "marketBlurb")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public MarketBlurb MarketBlurb { get; set; }

        /// <summary>
        /// No converter is attached here. An absent key leaves the array null, and each nested item
        /// is read with this same class.
        /// </summary>
        [DataMember(Name = "nestedSGPSelections")]
        public Selection[] NestedSGPSelections { get; set; }

        /// <summary>
        /// This non-nullable bool is false when its key is absent.
        /// </summary>
        [DataMember(Name = "isEarlyWinSettled")]
        public bool IsEarlyWinSettled { get; set; }

        [DataMember(Name = "pointsMetadata")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public PointsMetaData PointsMetaData { get; set; }
    }
}
