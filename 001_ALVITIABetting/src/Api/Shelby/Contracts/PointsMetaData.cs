/*
 * Carries optional points figures for a selection: the under and over targets and the current
 * total, each a nullable double with NullableTypeConverter attached. Selection holds one of these
 * in its pointsMetadata member.
 */
using ALVITIA.Foundation;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class PointsMetaData
    {
        [DataMember(Name = "targetUnderPoints")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public double? TargetUnderPoints { get; set; }

        [DataMember(Name = "targetOverPoints")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public double? TargetOverPoints { get; set; }

        [DataMember(Name = "currentTotalPoints")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public double? CurrentTotalPoints { get; set; }
    }
}
