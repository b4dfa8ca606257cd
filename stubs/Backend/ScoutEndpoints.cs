// The player-data (Scout) service of part 024 (ALVITIA.Native's ScoutApiClient) in the backend
// replacement: leagues, teams, players, their statistics by category and season, and their news,
// in the shapes of 024's Scout contracts. The store below is the service's data; a player's
// statistics answer for the category and season asked (the first of each when none is asked).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public class ScoutLeague { public string LeagueId, LeagueName, SportId; }

        public class ScoutTeam { public int TeamId; public string TeamName, LeagueId, SportId, Color; }

        public class ScoutPlayer
        {
            public string PlayerId, FirstName, LastName, Position, LeagueId, SportId;
            public int Number, TeamId;
            public bool Featured;
            /// <summary>Statistics by (category id, season id): (name, abbreviation, value).</summary>
            public Dictionary<(string Category, int Season), List<(string Name, string Abbreviation, string Value)>> Statistics =
                new Dictionary<(string, int), List<(string, string, string)>>();
            public List<(DateTime Date, string Summary, string Description)> News = new List<(DateTime, string, string)>();
        }

        /// <summary>The leagues; a league's sport is its sport's display group (the app's links pass one for the other).</summary>
        public List<ScoutLeague> ScoutLeagues { get; } = new List<ScoutLeague>
        {
            new ScoutLeague { LeagueId = "88808", LeagueName = "NFL", SportId = "88670561" },
            new ScoutLeague { LeagueId = "42648", LeagueName = "NBA", SportId = "88670846" },
        };

        public List<ScoutTeam> ScoutTeams { get; } = new List<ScoutTeam>
        {
            new ScoutTeam { TeamId = 10, TeamName = "KC Chiefs", LeagueId = "88808", SportId = "88670561", Color = "#E31837" },
            new ScoutTeam { TeamId = 11, TeamName = "BUF Bills", LeagueId = "88808", SportId = "88670561", Color = "#00338D" },
            new ScoutTeam { TeamId = 20, TeamName = "BOS Celtics", LeagueId = "42648", SportId = "88670846", Color = "#007A33" },
        };

        /// <summary>The statistic categories and seasons the service knows.</summary>
        public List<(string Id, string Name)> ScoutCategories { get; } = new List<(string, string)> { ("passing", "Passing"), ("rushing", "Rushing"), ("scoring", "Scoring") };

        public List<(int Id, string Description)> ScoutSeasons { get; } = new List<(int, string)> { (2024, "2024 Regular Season"), (2023, "2023 Regular Season") };

        public List<ScoutPlayer> ScoutPlayers { get; } = SeedScoutPlayers();

        private static List<ScoutPlayer> SeedScoutPlayers()
        {
            var mahomes = new ScoutPlayer { PlayerId = "P-15", FirstName = "Patrick", LastName = "Mahomes", Position = "QB", Number = 15, TeamId = 10, LeagueId = "88808", SportId = "88670561", Featured = true };
            mahomes.Statistics[("passing", 2024)] = new List<(string, string, string)> { ("Passing Yards", "YDS", "3928"), ("Touchdowns", "TD", "26") };
            mahomes.Statistics[("passing", 2023)] = new List<(string, string, string)> { ("Passing Yards", "YDS", "4183"), ("Touchdowns", "TD", "27") };
            mahomes.Statistics[("rushing", 2024)] = new List<(string, string, string)> { ("Rushing Yards", "YDS", "307") };
            mahomes.News.Add((new DateTime(2024, 12, 1, 0, 0, 0, DateTimeKind.Utc), "Mahomes limited in practice", "Ankle; expected to play Sunday."));
            mahomes.News.Add((new DateTime(2024, 12, 8, 0, 0, 0, DateTimeKind.Utc), "Mahomes throws for three scores", "Chiefs clinch the division."));
            var allen = new ScoutPlayer { PlayerId = "P-17", FirstName = "Josh", LastName = "Allen", Position = "QB", Number = 17, TeamId = 11, LeagueId = "88808", SportId = "88670561", Featured = true };
            allen.Statistics[("passing", 2024)] = new List<(string, string, string)> { ("Passing Yards", "YDS", "3731"), ("Touchdowns", "TD", "28") };
            var kelce = new ScoutPlayer { PlayerId = "P-87", FirstName = "Travis", LastName = "Kelce", Position = "TE", Number = 87, TeamId = 10, LeagueId = "88808", SportId = "88670561" };
            var tatum = new ScoutPlayer { PlayerId = "P-0", FirstName = "Jayson", LastName = "Tatum", Position = "F", Number = 0, TeamId = 20, LeagueId = "42648", SportId = "88670846", Featured = true };
            tatum.Statistics[("scoring", 2024)] = new List<(string, string, string)> { ("Points", "PTS", "26.9") };
            return new List<ScoutPlayer> { mahomes, allen, kelce, tatum };
        }

        /// <summary>
        /// A run's seed: the home page's NFL league widget, whose featured players (the league's
        /// from the service) open a player's page and the player pickers; and a player prop on the
        /// page of e-101 (Josh Allen's passing yards), in a league with player images.
        /// </summary>
        public void SeedRunPlayers()
        {
            HomeBetOffersWidgets.Add(("League", "W-nfl", "featured", "NFL", 2, "88808", null));
            EventPlayerProps["e-101"] = new List<(string, string, string, decimal, string, string)> { ("P-17", "Josh Allen", "Passing Yards", 245.5m, "+104", "-128") };
            SetPlayerImages("88808", true);
        }

        private object LeagueJson(string leagueId) =>
            ScoutLeagues.Where(l => l.LeagueId == leagueId).Select(l => new { leagueId = l.LeagueId, leagueName = l.LeagueName, sportId = l.SportId, enabled = true }).FirstOrDefault();

        private object TeamJson(ScoutTeam t) => t == null ? null : new
        {
            teamId = t.TeamId, teamName = t.TeamName, leagueId = t.LeagueId, sportId = t.SportId, primaryTeamColor = t.Color,
            teamLogoUrls = new Dictionary<string, string> { ["50"] = $"{BaseUri}logos/{t.TeamId}-50.png", ["160"] = $"{BaseUri}logos/{t.TeamId}-160.png" },
        };

        private object PlayerJson(ScoutPlayer p) => new
        {
            playerId = p.PlayerId, firstName = p.FirstName, lastName = p.LastName, positionName = p.Position, number = p.Number,
            sportId = p.SportId, leagueId = p.LeagueId, teamId = p.TeamId, featured = p.Featured,
            team = TeamJson(ScoutTeams.FirstOrDefault(t => t.TeamId == p.TeamId)),
            playerMetadata = new { news = p.News.Count > 0, statistics = p.Statistics.Count > 0 },
            summaryStatistics = p.Statistics.OrderByDescending(s => s.Key.Season).Take(1).SelectMany(s => s.Value)
                .Select((s, i) => new { statisticId = i + 1, name = s.Name, abbreviation = s.Abbreviation, value = s.Value }),
        };

        [Routes]
        private void ScoutRoutes()
        {
            Map("GET", "/api/players/v1/leagues", req => BackendResponse.Ok(new { leagues = ScoutLeagues.Select(l => LeagueJson(l.LeagueId)) }));

            Map("GET", "/api/players/v1/players/featured", req => BackendResponse.Ok(new
            {
                leagues = ScoutLeagues.Select(l => LeagueJson(l.LeagueId)),
                teams = ScoutTeams.Select(TeamJson),
                featuredPlayersAcrossAllLeagues = ScoutPlayers.Where(p => p.Featured).Select(PlayerJson),
                featuredPlayersForLeague = ScoutLeagues.ToDictionary(l => l.LeagueId, l => ScoutPlayers.Where(p => p.Featured && p.LeagueId == l.LeagueId).Select(PlayerJson)),
            }));

            Map("GET", "/api/players/v1/sports/(?<sport>[^/]+)/leagues/(?<league>[^/]+)/teams", req =>
            {
                var teams = ScoutTeams.Where(t => t.LeagueId == req["league"] && t.SportId == req["sport"]).ToList();
                if (LeagueJson(req["league"]) == null)
                    return BackendResponse.Error(404, "no such league");
                var limit = int.TryParse(req.Query("limit"), out var n) ? n : int.MaxValue;
                return BackendResponse.Ok(new
                {
                    league = LeagueJson(req["league"]),
                    teams = teams.Select(TeamJson),
                    featuredPlayersForLeague = ScoutPlayers.Where(p => p.Featured && p.LeagueId == req["league"]).Select(PlayerJson),
                    playersByTeam = req.Query("includePlayers") == "true"
                        ? teams.ToDictionary(t => t.TeamId.ToString(), t => ScoutPlayers.Where(p => p.TeamId == t.TeamId).Take(limit).Select(PlayerJson))
                        : null,
                });
            });

            Map("GET", "/api/players/v1/sports/(?<sport>[^/]+)/leagues/(?<league>[^/]+)/teams/(?<team>\\d+)", req =>
            {
                var team = ScoutTeams.FirstOrDefault(t => t.TeamId == int.Parse(req["team"]) && t.LeagueId == req["league"]);
                return team == null
                    ? BackendResponse.Error(404, "no such team")
                    : BackendResponse.Ok(new { league = LeagueJson(team.LeagueId), team = TeamJson(team), players = ScoutPlayers.Where(p => p.TeamId == team.TeamId).Select(PlayerJson) });
            });

            Map("GET", "/api/players/v1/players/(?<player>[^/]+)", req =>
            {
                var player = ScoutPlayers.FirstOrDefault(p => p.PlayerId == req["player"]);
                return player == null ? BackendResponse.Error(404, "no such player") : BackendResponse.Ok(new { player = PlayerJson(player) });
            });

            Map("GET", "/api/players/v1/players/(?<player>[^/]+)/statistics/categories", req =>
            {
                var player = ScoutPlayers.FirstOrDefault(p => p.PlayerId == req["player"]);
                if (player == null)
                    return BackendResponse.Error(404, "no such player");
                var categories = player.Statistics.Keys.Select(k => k.Category).Distinct().ToList();
                var seasons = player.Statistics.Keys.Select(k => k.Season).Distinct().ToList();
                return BackendResponse.Ok(new
                {
                    statisticCategories = ScoutCategories.Where(c => categories.Contains(c.Id)).Select(c => new { statisticCategoryId = c.Id, statisticCategoryName = c.Name }),
                    leagueSeasons = ScoutSeasons.Where(s => seasons.Contains(s.Id)).Select(s => new { leagueSeasonId = s.Id, leagueSeasonDescription = s.Description }),
                });
            });

            Map("GET", "/api/players/v1/players/(?<player>[^/]+)/statistics", req =>
            {
                var player = ScoutPlayers.FirstOrDefault(p => p.PlayerId == req["player"]);
                if (player == null || player.Statistics.Count == 0)
                    return BackendResponse.Error(404, "no statistics");
                var category = req.Query("statisticCategoryId");
                var season = int.TryParse(req.Query("leagueSeasonId"), out var s) ? s : (int?)null;
                var key = player.Statistics.Keys
                    .Where(k => string.IsNullOrEmpty(category) || k.Category == category)
                    .Where(k => season == null || k.Season == season)
                    .OrderBy(k => ScoutCategories.FindIndex(c => c.Id == k.Category)).ThenByDescending(k => k.Season)
                    .Cast<(string Category, int Season)?>().FirstOrDefault();
                if (key == null)
                    return BackendResponse.Ok(new { playerStatistics = new object[0] });
                var cat = ScoutCategories.First(c => c.Id == key.Value.Category);
                var sea = ScoutSeasons.First(x => x.Id == key.Value.Season);
                return BackendResponse.Ok(new
                {
                    playerStatistics = player.Statistics[key.Value].Select((st, i) => new { statisticId = i + 1, name = st.Name, abbreviation = st.Abbreviation, value = st.Value }),
                    leagueSeason = new { leagueSeasonId = sea.Id, leagueSeasonDescription = sea.Description },
                    statisticCategory = new { statisticCategoryId = cat.Id, statisticCategoryName = cat.Name },
                });
            });

            Map("GET", "/api/players/v1/players/(?<player>[^/]+)/news", req =>
            {
                var player = ScoutPlayers.FirstOrDefault(p => p.PlayerId == req["player"]);
                if (player == null)
                    return BackendResponse.Error(404, "no such player");
                var limit = int.TryParse(req.Query("limit"), out var n) ? n : 10;
                return BackendResponse.Ok(new
                {
                    playerId = player.PlayerId,
                    playerNews = player.News.OrderByDescending(x => x.Date).Take(limit).Select(x => new { newsDate = x.Date, summary = x.Summary, description = x.Description }),
                    total = player.News.Count,
                    source = "backend",
                });
            });
        }
    }
}
