/*
 * Pairs an event id and a market id, both strings, with a nullable total points value. Unlike
 * PointsMetaData it carries only the total, not the targets.
 */
using ALVITIA.Foundation;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class PointsMetaDataUpdate
    {
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "marketId")]
        public string MarketId { get; set; }

        [DataMember(Name = "totalPoints")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public double? TotalPoints { get; set; }
    }
}
