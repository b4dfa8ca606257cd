/*
 * Result of ScoutApiClient.GetPlayerStatistics: the player's statistics list together with one
 * LeagueSeason and one StatisticCategory object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Statistics
{
    [DataContract]
    public class StatisticsResponse
    {
        [DataMember(Name = "playerStatistics")]
        public List<Statistic> PlayerStatistics { get; set; }

        [DataMember(Name = "leagueSeason")]
        public LeagueSeason LeagueSeason { get; set; }

        [DataMember(Name = "statisticCategory")]
        public StatisticCategory StatisticCategory { get; set; }
    }
}
