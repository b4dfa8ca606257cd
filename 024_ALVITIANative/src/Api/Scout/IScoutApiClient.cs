using System.Threading.Tasks;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Api.Scout.Contracts.News;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;

namespace ALVITIA.Native.Api.Scout
{
    /// <summary>
    /// The player-data service: players, teams, leagues, player statistics and news. A null result
    /// means nothing came back or the call failed.
    /// </summary>
    public interface IScoutApiClient
    {
        Task<Player> GetPlayerInfo(string playerId);
        Task<PlayersByTeamResponse> GetPlayersByTeam(string sportId, string leagueId, int teamId);
        Task<PlayersByLeagueResponse> GetPlayersByLeague(string sportId, string leagueId);
        Task<FeaturedPlayersResponse> GetFeaturedPlayers();
        Task<TeamsByLeagueResponse> GetTeamsByLeague(string sportId, string leagueId);
        Task<LeaguesResponse> GetAllLeagues();
        Task<StatisticsCategoriesResponse> GetPlayerStatisticsCategories(string playerId);
        Task<StatisticsResponse> GetPlayerStatistics(string playerId, string categoryId = null, int? leagueSeasonId = null);
        Task<PlayerNewsResponse> GetPlayerNews(string playerId);
    }
}
