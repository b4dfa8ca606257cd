/*
 * Season entry with an integer id and a description. The id has the same type as the
 * leagueSeasonId argument of ScoutApiClient.GetPlayerStatistics.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Statistics
{
    [DataContract]
    public class LeagueSeason
    {
        [DataMember(Name="leagueSeasonId")]
        public int LeagueSeasonId { get; set; }

        [DataMember(Name="leagueSeasonDescription")]
        public string LeagueSeasonDescription { get; set; }
    }
}
