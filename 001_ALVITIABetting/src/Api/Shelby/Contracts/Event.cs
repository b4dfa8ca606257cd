/*
 * Deserializes a full event record: sport, league and event ids, start date, type and display
 * name, team names with a team-swap flag, status, live flag, score, live clock state and tags. It
 * derives from EventBase, so code can read EventId from either this type or EventUpdate.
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
    public class Event : EventBase
    {
        /// <summary>
        /// Non-nullable, so an absent sportId deserializes as 0.
        /// </summary>
        [DataMember(Name = "sportId")]
        public int SportId { get; set; }

        /// <summary>
        /// Overrides the abstract member with a plain property bound to the "eventId" key, whereas
        /// EventUpdate forwards EventId to its "id" field.
        /// </summary>
        [DataMember(Name = "eventId")]
        public override string EventId { get; set; }

        [DataMember(Name = "leagueId")]
        public string LeagueId { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "eventStartDate")]
        public DateTime? EventStartDate { get; set; }

        [DataMember(Name = "eventType")]
        public string EventType { get; set; }

        [DataMember(Name = "eventDisplayName")]
        public string EventDisplayName { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "isTeamSwap")]
        public bool? IsTeamSwap { get; set; }

        [DataMember(Name = "homeTeamName")]
        public string HomeTeamName { get; set; }

        [DataMember(Name = "awayTeamName")]
        public string AwayTeamName { get; set; }
		
        /// <summary>
        /// Non-nullable enum, so a missing status leaves the default member; that same default is
        /// passed to the converter as its argument.
        /// </summary>
        [JsonConverter(typeof(DefaultTypeConverter), default(BetInfo.EventStatus))]
        [DataMember(Name = "status")]
        public BetInfo.EventStatus Status { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "isLive")]
        public bool? IsLive { get; set; }

        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "gameScore")]
        public GameScore GameScore { get; set; }
        
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "liveGameState")]
        public LiveGameState LiveGameState { get; set; }
        
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "tags")]
        public string[] Tags { get; set; }
    }
}
