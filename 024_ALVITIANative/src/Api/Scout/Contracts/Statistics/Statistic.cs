/*
 * One named statistic with an id, name, abbreviation and value. The value is kept as a string, so
 * numeric values arrive as text and any parsing is left to callers.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Statistics
{
    [DataContract]
    public class Statistic
    {
        [DataMember(Name = "statisticId")]
        public int StatisticId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "abbreviation")]
        public string Abbreviation { get; set; }

        [DataMember(Name = "value")]
        public string Value { get; set; }
    }
}
