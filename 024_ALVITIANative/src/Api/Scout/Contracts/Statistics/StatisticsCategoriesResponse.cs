/*
 * Result of ScoutApiClient.GetPlayerStatisticsCategories: the lists of categories and league
 * seasons for a player, whose ids match the filter arguments of GetPlayerStatistics.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Statistics
{
    [DataContract]
    public class StatisticsCategoriesResponse
    {
        [DataMember(Name="statisticCategories")]
        public List<StatisticCategory> StatisticCategories { get; set; }

        [DataMember(Name = "leagueSeasons")]
        public List<LeagueSeason> LeagueSeasons { get; set; }
    }
}
