/*
 * Describes a bonus tied to a bet: a typed bonus kind read through a custom converter, plus the
 * bonus id and qualifying bet type as plain strings.
 */
using System.Runtime.Serialization;
using ALVITIA.Foundation;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class Bonus
    {
        [JsonConverter(typeof(DefaultTypeConverter))]
        [DataMember(Name = "bonusType")]
        public PlayerBonusType Type { get; set; }

        [DataMember(Name = "bonusId")]
        public string BonusId { get; set; }

        [DataMember(Name = "qualifyingBetType")]
        public string QualifyingBetType { get; set; }
    }
}
