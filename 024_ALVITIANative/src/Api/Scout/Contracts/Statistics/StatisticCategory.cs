/*
 * Statistic category with a string id and a name. The id has the same type as the categoryId
 * argument of ScoutApiClient.GetPlayerStatistics.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Statistics
{
    [DataContract]
    public class StatisticCategory
    {
        [DataMember(Name="statisticCategoryId")]
        public string StatisticCategoryId { get; set; }

        [DataMember(Name="statisticCategoryName")]
        public string StatisticCategoryName { get; set; }
    }
}
