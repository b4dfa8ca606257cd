/*
 * Wraps calls to the scout service. Each public method builds a relative path under
 * api/players/v1, passes it to the inherited Get<T> together with the engine's ScoutApi value, and
 * returns the deserialized contract. Every request sits in a catch-all that swallows the exception
 * and returns null, so for callers null can mean either a failed request or an empty result. Two
 * methods read a limit from FeatureManager before the request. GetPlayerStatistics builds an
 * optional query string. The only state shared between calls is the injected network engine.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Api.Scout.Contracts.News;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Native.Api.Scout
{
    public class ScoutApiClient : BaseApiClient, IScoutApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;

        /// <summary>
        /// The navigation context goes to the base client with null as the second argument. The
        /// engine is kept only to supply the ScoutApi value passed to each Get.
        /// </summary>
        public ScoutApiClient(IGamingNetworkEngine engine, INavigationContext navigationContext) : base(navigationContext, null)
        {
            _networkEngine = engine;
        }

        public async Task<Player> GetPlayerInfo(string playerId)
        {
            try
            {
                var result = await Get<PlayerResponse>(_networkEngine.ScoutApi, $"api/players/v1/players/{playerId}");
                // A null wrapper yields null here instead of throwing, which matches what the
                // catch below produces.
                return result?.Player;
            }
            catch
            {
            }

            return null;
        }

        public async Task<PlayersByTeamResponse> GetPlayersByTeam(string sportId, string leagueId, int teamId)
        {
            try
            {
                // Example: sportId "1", leagueId "2" and teamId 3 give
                // api/players/v1/sports/1/leagues/2/teams/3.
                return await Get<PlayersByTeamResponse>(_networkEngine.ScoutApi, string.Format("api/players/v1/sports/{0}/leagues/{1}/teams/{2}", sportId, leagueId, teamId));
            }
            catch
            {
            }

            return null;
        }

        public async Task<PlayersByLeagueResponse> GetPlayersByLeague(string sportId, string leagueId)
        {
            // The limit is read before the try block, so an exception from FeatureManager reaches
            // the caller instead of turning into null.
            var numPlayers = FeatureManager.GetPlayerNavigationMaxPlayers();
            try
            {
                // The query adds includePlayers=true and the limit read above. For example, a
                // limit of 50 ends the path with teams?includePlayers=true&limit=50.
                return await Get<PlayersByLeagueResponse>(_networkEngine.ScoutApi,
                    string.Format("api/players/v1/sports/{0}/leagues/{1}/teams?includePlayers=true&limit={2}", sportId, leagueId, numPlayers));
            }
            catch
            {
            }

            return null;
        }

        public async Task<FeaturedPlayersResponse> GetFeaturedPlayers()
        {
            try
            {
                return await Get<FeaturedPlayersResponse>(_networkEngine.ScoutApi, "api/players/v1/players/featured");
            }
            catch
            {
            }

            return null;
        }

        public async Task<TeamsByLeagueResponse> GetTeamsByLeague(string sportId, string leagueId)
        {
            try
            {
                return await Get<TeamsByLeagueResponse>(_networkEngine.ScoutApi, $"api/players/v1/sports/{sportId}/leagues/{leagueId}/teams");
            }
            catch
            {
            }

            return null;
        }

        public async Task<LeaguesResponse> GetAllLeagues()
        {
            try
            {
                return await Get<LeaguesResponse>(_networkEngine.ScoutApi, "api/players/v1/leagues");
            }
            catch
            {
            }

            return null;
        }

        public async Task<StatisticsCategoriesResponse> GetPlayerStatisticsCategories(string playerId)
        {
            try
            {
                return await Get<StatisticsCategoriesResponse>(_networkEngine.ScoutApi, $@"api/players/v1/players/{playerId}/statistics/categories");
            }
            catch
            {
            }

            return null;
        }

        public async Task<StatisticsResponse> GetPlayerStatistics(string playerId, string categoryId = null, int? leagueSeasonId = null)
        {
            // Both query fragments are built even when unused; only arguments that are not null
            // get appended below.
            var endpoint = $"api/players/v1/players/{playerId}/statistics";
            var leagueEndpoint = $"leagueSeasonId={leagueSeasonId}";
            var categoryEndpoint = $"statisticCategoryId={categoryId}";

            // leagueSeasonId always comes before statisticCategoryId. With categoryId "7" and
            // leagueSeasonId 12 the path ends statistics?leagueSeasonId=12&statisticCategoryId=7,
            // and with neither argument no query string is added.
            if (categoryId != null && leagueSeasonId != null)
            {
                endpoint += $"?{leagueEndpoint}&{categoryEndpoint}";
            }
            else if (leagueSeasonId != null)
            {
                endpoint += $"?{leagueEndpoint}";
            }
            else if (categoryId != null)
            {
                // An empty categoryId is not null, so it still appends statisticCategoryId= with
                // no value.
                endpoint += $"?{categoryEndpoint}";
            }

            try
            {
                return await Get<StatisticsResponse>(_networkEngine.ScoutApi, endpoint);
            }
            catch
            {
            }

            return null;
        }

        public async Task<PlayerNewsResponse> GetPlayerNews(string playerId)
        {
            // As in GetPlayersByLeague, the limit is read outside the try, so a failure there
            // propagates instead of becoming null.
            var limit = FeatureManager.GetPlayerNewsLimit();
            try
            {
                return await Get<PlayerNewsResponse>(_networkEngine.ScoutApi, $"api/players/v1/players/{playerId}/news?limit={limit}");
            }
            catch
            {
            }

            return null;
        }
    }
}
