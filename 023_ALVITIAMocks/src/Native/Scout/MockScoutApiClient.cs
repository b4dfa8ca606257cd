/*
 * Stands in for the Scout API client by answering each IScoutApiClient call from JSON resources
 * embedded beside MockJsonDummy. Each method waits MockDelayMs through Task.Delay and then, in a
 * continuation, either fails or reads and parses its file. GetPlayerInfo searches the player list
 * parsed once in the constructor, while the other methods re-read their file on every call.
 * ShouldThrow faults most returned tasks, but the statistics-categories, statistics and news
 * methods return null instead. Team or league ids the switches don't list yield a null result
 * rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Api.Scout.Contracts.News;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;

namespace ALVITIA.Mocks.Native.Scout
{
    public class MockScoutApiClient : BaseApiClient, IScoutApiClient
    {
        /// <summary>
        /// Parsed once from Players.json in the constructor; GetPlayerInfo searches its Players
        /// list.
        /// </summary>
        private readonly MockJsonResponse _response;

        /// <summary>
        /// Delay applied before each result. A value of 0 lets Task.Delay finish at once, while -1
        /// makes it never finish.
        /// </summary>
        public int MockDelayMs { get; set; }
        /// <summary>
        /// When true, most calls fault with an Exception after the delay;
        /// GetPlayerStatisticsCategories, GetPlayerStatistics and GetPlayerNews return null
        /// instead.
        /// </summary>
        public bool ShouldThrow { get; set; }

        public MockScoutApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            // If Players.json is not embedded, FileUtility throws here and construction itself
            // fails.
            _response = FileUtility.GetParsedMockData<MockJsonResponse, MockJsonDummy>("Players.json");
        }

        public Task<Player> GetPlayerInfo(string playerId)
        {
            // The search runs before the delay, against the cached list; no matching id gives a
            // null player. The exception thrown inside ContinueWith faults the returned task
            // rather than escaping from this call.
            var player = _response.Players.FirstOrDefault(i => i.PlayerId == playerId);
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                if (ShouldThrow)
                {
                    throw new Exception("GetPlayerInfo failed");
                }
                return player;
            });
        }

        public Task<PlayersByTeamResponse> GetPlayersByTeam(string sportId, string leagueId, int teamId)
        {
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                if (ShouldThrow)
                {
                    throw new Exception("GetPlayersByTeam failed");
                }
                // Only teamId selects the file, and sportId and leagueId are ignored. For example,
                // 339 reads PlayersChiefs.json, and any unlisted id gives null.
                switch (teamId)
                {
                    case 339:
                        return FileUtility.GetParsedMockData<PlayersByTeamResponse, MockJsonDummy>("PlayersChiefs.json");
                    case 357:
                        return FileUtility.GetParsedMockData<PlayersByTeamResponse, MockJsonDummy>("PlayersChargers.json");
                    case 324:
                        return FileUtility.GetParsedMockData<PlayersByTeamResponse, MockJsonDummy>("PlayersBills.json");
                    case 4:
                        return FileUtility.GetParsedMockData<PlayersByTeamResponse, MockJsonDummy>("PlayersBulls.json");
                    case 1:
                        return FileUtility.GetParsedMockData<PlayersByTeamResponse, MockJsonDummy>("PlayersHawks.json");
                    case 7:
                        return FileUtility.GetParsedMockData<PlayersByTeamResponse, MockJsonDummy>("PlayersNuggets.json");
                    default:
                        return null;
                }
            });
        }

        public Task<PlayersByLeagueResponse> GetPlayersByLeague(string sportId, string leagueId)
        {
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                if (ShouldThrow)
                {
                    throw new Exception("GetPlayersByLeague failed");
                }
                // Only leagueId selects the file: "88808" reads PlayersNFL.json and "42648" reads
                // PlayersNBA.json. Anything else, including null, gives null.
                switch (leagueId)
                {
                    case "88808":
                        return FileUtility.GetParsedMockData<PlayersByLeagueResponse, MockJsonDummy>("PlayersNFL.json");
                    case "42648":
                        return FileUtility.GetParsedMockData<PlayersByLeagueResponse, MockJsonDummy>("PlayersNBA.json");
                    default:
                        return null;
                }
            });
        }

        public Task<FeaturedPlayersResponse> GetFeaturedPlayers()
        {
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                if (ShouldThrow)
                {
                    throw new Exception("GetFeaturedPlayers failed");
                }
                return FileUtility.GetParsedMockData<FeaturedPlayersResponse, MockJsonDummy>("PlayersFeatured.json");
            });
        }

        public Task<TeamsByLeagueResponse> GetTeamsByLeague(string sportId, string leagueId)
        {
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                if (ShouldThrow)
                {
                    throw new Exception("GetTeamsByLeague failed");
                }
                // Same leagueId mapping as GetPlayersByLeague, reading the Teams files.
                switch (leagueId)
                {
                    case "88808":
                        return FileUtility.GetParsedMockData<TeamsByLeagueResponse, MockJsonDummy>("TeamsNFL.json");
                    case "42648":
                        return FileUtility.GetParsedMockData<TeamsByLeagueResponse, MockJsonDummy>("TeamsNBA.json");
                    default:
                        return null;
                }
            });
        }

        public Task<LeaguesResponse> GetAllLeagues()
        {
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                if (ShouldThrow)
                {
                    throw new Exception("GetAllLeagues failed");
                }
                return FileUtility.GetParsedMockData<LeaguesResponse, MockJsonDummy>("Leagues.json");
            });
        }

        public Task<StatisticsCategoriesResponse> GetPlayerStatisticsCategories(string playerId)
        {
            return Task.Delay(MockDelayMs).ContinueWith(_ =>
            {
                // Here ShouldThrow yields a successfully completed task whose result is null, not
                // a faulted one.
                if (ShouldThrow)
                {
                    return null;
                }
                // The file maps player id to categories. An unknown id leaves the out value null,
                // so the task's result is null.
                var statsCategories = FileUtility.GetParsedMockData<Dictionary<string, StatisticsCategoriesResponse>, MockJsonDummy>("PlayerStatisticsCategories.json");

                statsCategories.TryGetValue(playerId, out StatisticsCategoriesResponse categoriesResponse);

                return categoriesResponse;
            });
        }

        public Task<StatisticsResponse> GetPlayerStatistics(string playerId, string categoryId = null, int? leagueSeasonId = null)
        {
            // This catch only sees exceptions raised while creating the task, such as Task.Delay
            // rejecting a negative delay. Failures inside the continuation fault the task instead.
            try
            {
                return Task.Delay(MockDelayMs).ContinueWith(_ =>
                {
                    if (ShouldThrow)
                    {
                        return null;
                    }
                    // The nesting is player id, then league season id, then category id, ending at
                    // a StatisticsResponse.
                    var allStats = FileUtility.GetParsedMockData<Dictionary<string, Dictionary<int, Dictionary<string, StatisticsResponse>>>, MockJsonDummy>("PlayerStatistics.json");

                    if (!allStats.TryGetValue(playerId, out Dictionary<int, Dictionary<string, StatisticsResponse>> playerStats))
                    {
                        return null;
                    }
                    // Without leagueSeasonId, the first season in dictionary order is used. With
                    // one, the indexer throws KeyNotFoundException for an absent season, which
                    // faults the task.
                    var defaultStatIdsToStats = !leagueSeasonId.HasValue ? playerStats.Values.FirstOrDefault() : playerStats[leagueSeasonId.Value];

                    if (defaultStatIdsToStats == null)
                    {
                        return null;
                    }
                    // An unknown categoryId likewise throws from the indexer; with no categoryId,
                    // the first category's statistics are returned.
                    if (categoryId != null)
                    {
                        return defaultStatIdsToStats[categoryId];
                    }
                    return defaultStatIdsToStats.Values.FirstOrDefault();
                });
            }
            catch
            {
                return null;
            }
        }

        public Task<PlayerNewsResponse> GetPlayerNews(string playerId)
        {
            try
            {
                return Task.Delay(MockDelayMs).ContinueWith(_ =>
                {
                    if (ShouldThrow)
                    {
                        return null;
                    }
                    // Keyed by player id; an unknown id returns null.
                    var playerNews = FileUtility.GetParsedMockData<Dictionary<string, PlayerNewsResponse>, MockJsonDummy>("PlayerNews.json");

                    playerNews.TryGetValue(playerId, out PlayerNewsResponse playerNewsResponse);

                    return playerNewsResponse;
                });
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Shape of Players.json, with the DataMember names giving the lower-case JSON keys.
    /// </summary>
    [DataContract]
    internal class MockJsonResponse
    {
        [DataMember(Name = "players")]
        public List<Player> Players { get; set; }

        [DataMember(Name ="teams")]
        public List<Team> Teams { get; set; }

        [DataMember(Name = "leagues")]
        public List<League> Leagues { get; set; }
    }
}
