/*
 * Carries one added or changed event from an events update push: market, line and active market
 * counts, start date, status, score, live and suspended flags, live clock state and tags.
 * EventsUpdateChangeData holds arrays of these for the add and change parts. The id arrives under
 * "id" and is exposed through EventBase.EventId.
 */
using System;
using System.Runtime.Serialization;
using ALVITIA.Foundation;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Newtonsoft.Json;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class EventUpdate : EventBase
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// These three counts are non-nullable ints, so a missing count reads as 0 rather than as
        /// unknown.
        /// </summary>
        [JsonConverter(typeof(DefaultTypeConverter))]
        [DataMember(Name = "totalMarketsCount")]
        public int TotalMarketsCount { get; set; }

        [JsonConverter(typeof(DefaultTypeConverter))]
        [DataMember(Name = "marketLinesCount")]
        public int MarketLinesCount { get; set; }

        [JsonConverter(typeof(DefaultTypeConverter))]
        [DataMember(Name = "totalActiveMarketsCount")]
        public int TotalActiveMarketsCount { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "startEventDate")]
        public DateTime? StartEventDate { get; set; }

        [JsonConverter(typeof(DefaultTypeConverter), default(BetInfo.EventStatus))]
        [DataMember(Name = "status")]
        public BetInfo.EventStatus Status { get; set; }

        /// <summary>
        /// Same GameScore type as Event.GameScore, but bound to the "score" key here instead of
        /// "gameScore".
        /// </summary>
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "score")]
        public GameScore Score { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "isLive")]
        public bool? IsLive { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "isSuspended")]
        public bool? IsSuspended { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "liveGameState")]
        public LiveGameState LiveGameState { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "tags")]
        public string[] Tags { get; set; }

        /// <summary>
        /// Forwards to Id in both directions, so the two never differ. For example, an update with
        /// id "123" reports EventId "123" and can be matched to an Event whose eventId is "123".
        /// </summary>
        public override string EventId
        {
            get => Id;
            set => Id = value;
        }
    }
}
