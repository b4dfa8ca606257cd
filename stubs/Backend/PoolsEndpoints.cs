// Stand-in for the pools servers the pools part calls (lobby, pool details, entries, picks,
// private pools, standings, live results, entry rankings and importable entries), in the shapes of
// the pools part's own contracts (ALVITIA.Pools.Api responses over ALVITIA.Pools.Models). It keeps
// its own pools with their pick sets, the current user's entries, private pool joins, the results
// of settled pick items and a pools balance that paid entries are taken from, and answers from them.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>A pool: its details, its pick set, its prize package and who may see it.</summary>
        public sealed class PoolsPool
        {
            public JObject Details;
            public JObject PickSet;
            public JObject PrizePackage;
            public bool Private;
            /// <summary>The survivor series the pool is a week of; null for other pools.</summary>
            public string SurvivorSeries;
        }

        /// <summary>One entry group of the current user: the picks of one or more entries.</summary>
        public sealed class PoolsEntryGroup
        {
            public string Key;
            public string PoolKey;
            /// <summary>pick item id -> the outcome ids picked for it.</summary>
            public Dictionary<long, List<long>> Picks = new Dictionary<long, List<long>>();
            public int NumberOfEntries;
            public decimal Cost;
            public DateTime EntryDate;
        }

        /// <summary>The balance paid entries are taken from.</summary>
        public decimal PoolsBalance { get; set; } = 100m;

        /// <summary>Every pool by its key, seeded with a paid pick'em pool and a free one.</summary>
        public Dictionary<string, PoolsPool> Pools { get; } = new Dictionary<string, PoolsPool>();

        /// <summary>The current user's entry groups by their key.</summary>
        public Dictionary<string, PoolsEntryGroup> PoolsEntryGroups { get; } = new Dictionary<string, PoolsEntryGroup>();

        /// <summary>Private pools the current user has joined.</summary>
        public HashSet<string> PoolsPrivateJoins { get; } = new HashSet<string>();

        /// <summary>Settled pick items: pick item id -> the winning outcome id.</summary>
        public Dictionary<long, long> PoolsResults { get; } = new Dictionary<long, long>();

        private int _nextPoolsKey = 700;

        private void SeedPools()
        {
            AddPool("nfl-week-1", "NFL Week 1 Pick'em", 5m, false, 3, new[] { ("Jets", "Bills"), ("Giants", "Eagles") }, 1000);
            AddPool("nba-free-night", "NBA Free Night", 0m, true, 1, new[] { ("Knicks", "Celtics"), ("Lakers", "Suns"), ("Bulls", "Heat") }, 2000).Details.Merge(new JObject { ["eventCategoryId"] = 2, ["eventCategoryName"] = "Basketball" });
        }

        /// <summary>
        /// A run's seed (the host's and the backend's own start; tests start without it): a pool
        /// under way, its first match settled, holding two of the user's entries (one picked the
        /// winner), so the lobby's Live tab lists it with its standings; a bracket under way with the
        /// user's entry (its round tabs); an upcoming bracket to pick; a finished pool with the user's
        /// entry (the Recent tab); and a free private pool that its code (office-pool) joins.
        /// </summary>
        public void SeedRunPools()
        {
            AddPool("office-pool", "Office Pool", 0m, true, 1, new[] { ("Jets", "Bills") }, 5000, isPrivate: true);
            AddBracketPool("final-four", "Final Four", new[] { ("Duke", "Kansas"), ("Gonzaga", "Purdue") }, 7000);
            var pool = AddPool("nfl-kickoff", "NFL Kickoff Pick'em", 5m, false, 3, new[] { ("Chiefs", "Ravens"), ("Cowboys", "Giants") }, 3000);
            pool.Details["poolStartTime"] = DateTime.UtcNow.AddHours(-2);
            pool.Details["poolStatusId"] = 2;
            foreach (var item in pool.PickSet["matchOutcomePickItems"])
                item["matchStartTime"] = item["lockTime"] = DateTime.UtcNow.AddHours(-2);
            pool.PickSet["matchOutcomePickItems"][0]["matchStatus"] = "Final";
            PoolsResults[3000] = 30001;
            foreach (var (key, outcome) in new[] { ("eg-seed-1", 1), ("eg-seed-2", 2) })
                PoolsEntryGroups[key] = new PoolsEntryGroup
                {
                    Key = key, PoolKey = "nfl-kickoff", NumberOfEntries = 1, Cost = 5m, EntryDate = DateTime.UtcNow.AddDays(-1),
                    Picks = { [3000] = new List<long> { 30000 + outcome }, [3001] = new List<long> { 30010 + outcome } },
                };
            // A pool finished three days ago with the user's entry: the lobby's Recent tab lists it.
            var finished = AddPool("nfl-preseason", "NFL Preseason Pick'em", 0m, true, 1, new[] { ("Lions", "Packers") }, 8000);
            finished.Details["poolStartTime"] = finished.PickSet["matchOutcomePickItems"][0]["matchStartTime"] = DateTime.UtcNow.AddDays(-3);
            finished.Details["poolStatusId"] = 3;
            finished.PickSet["matchOutcomePickItems"][0]["matchStatus"] = "Final";
            PoolsResults[8000] = 80002;
            PoolsEntryGroups["eg-seed-4"] = new PoolsEntryGroup { Key = "eg-seed-4", PoolKey = "nfl-preseason", NumberOfEntries = 1, EntryDate = DateTime.UtcNow.AddDays(-4), Picks = { [8000] = new List<long> { 80002 } } };
            // A bracket under way, its first match settled, with the user's entry: each top team to the final, Duke champion.
            var bracket = AddBracketPool("hoops-bracket", "Hoops Bracket", new[] { ("Duke", "Kansas"), ("Gonzaga", "Purdue"), ("Houston", "Auburn"), ("Alabama", "Tennessee") }, 6000);
            bracket.Details["poolStartTime"] = DateTime.UtcNow.AddHours(-2);
            bracket.Details["poolStatusId"] = 2;
            bracket.PickSet["matchBracketPickItems"][0]["matchStatus"] = "Final";
            PoolsResults[6000] = 60001;
            PoolsEntryGroups["eg-seed-3"] = new PoolsEntryGroup
            {
                Key = "eg-seed-3", PoolKey = "hoops-bracket", NumberOfEntries = 1, EntryDate = DateTime.UtcNow.AddDays(-1),
                Picks = new[] { 60001L, 60011, 60021, 60031, 60001, 60021, 60001 }.Select((outcome, i) => (Item: 6000L + i, Outcome: outcome)).ToDictionary(p => p.Item, p => new List<long> { p.Outcome }),
            };
        }

        /// <summary>
        /// Adds a pool whose pick items are the given matches (away, home): a GameWinners pool, or
        /// with a survivor series a week of that survivor pool (pick set type 6, one team a week).
        /// </summary>
        public PoolsPool AddPool(string key, string name, decimal entryFee, bool freeToPlay, int maxEntriesPerUser, IEnumerable<(string Away, string Home)> matches, long firstPickItemId, bool isPrivate = false, string survivorSeries = null)
        {
            var items = new JArray();
            var id = firstPickItemId;
            foreach (var (away, home) in matches)
            {
                var itemId = id++;
                items.Add(new JObject
                {
                    ["pickItemId"] = itemId,
                    ["matchStartTime"] = DateTime.UtcNow.AddDays(1),
                    ["lockTime"] = DateTime.UtcNow.AddDays(1),
                    ["matchStatus"] = "Upcoming",
                    ["matchOutcomePickItemOutcomes"] = new JArray(
                        new JObject { ["pickItemOutcomeId"] = itemId * 10 + 1, ["teamName"] = away, ["teamCode"] = away.ToUpperInvariant(), ["isHomeTeam"] = false },
                        new JObject { ["pickItemOutcomeId"] = itemId * 10 + 2, ["teamName"] = home, ["teamCode"] = home.ToUpperInvariant(), ["isHomeTeam"] = true }),
                });
            }

            var pickSetId = firstPickItemId / 10;
            var pool = new PoolsPool
            {
                Private = isPrivate,
                SurvivorSeries = survivorSeries,
                Details = new JObject
                {
                    ["poolKey"] = key,
                    ["poolTypeId"] = isPrivate ? 2 : 1,
                    ["poolStatusId"] = 1,
                    ["name"] = name,
                    ["poolStartTime"] = DateTime.UtcNow.AddDays(1),
                    ["eventCategoryId"] = 1,
                    ["eventCategoryName"] = "Football",
                    ["pickSetId"] = pickSetId,
                    ["pickSetTypeId"] = survivorSeries == null ? 1 : 6,
                    ["entryFee"] = entryFee,
                    ["maxTotalEntries"] = 1000,
                    ["currentEntryCount"] = 0,
                    ["currentPrizePool"] = 0,
                    ["maxEntriesPerUser"] = maxEntriesPerUser,
                    ["freeToPlay"] = freeToPlay,
                    ["gameTypeId"] = 1,
                    ["gameTypeName"] = "Pick'em",
                },
                PickSet = new JObject
                {
                    ["pickSetId"] = pickSetId,
                    ["pickSetTypeId"] = survivorSeries == null ? 1 : 6,
                    ["matchOutcomePickItems"] = items,
                    ["maxTotalPicks"] = survivorSeries == null ? items.Count : 1,
                },
                PrizePackage = new JObject
                {
                    ["prizePackageId"] = 1,
                    ["description"] = "Winner takes all",
                    ["totalPlacesPaid"] = 1,
                    ["isPercentagePayout"] = true,
                    ["positions"] = new JArray(new JObject { ["positionDescription"] = "1st", ["rankFrom"] = 1, ["rankTo"] = 1,
                        ["positionPayoutItems"] = new JArray(new JObject { ["payoutPercent"] = "100%", ["payoutDescription"] = "Prize pool" }) }),
                },
            };
            if (survivorSeries != null)
                pool.Details["LeaderboardCurrentPickLabel"] = "Current pick";
            Pools[key] = pool;
            return pool;
        }

        /// <summary>
        /// Adds a free bracket pool (pick set type 4): the first round's matches (top team, bottom
        /// team), the winners of each two neighbouring matches meeting in the next round, up to the
        /// championship. A team's outcome id is its first-round one in every round.
        /// </summary>
        public PoolsPool AddBracketPool(string key, string name, IList<(string Top, string Bottom)> firstRound, long firstPickItemId)
        {
            var pool = AddPool(key, name, 0m, true, 1, new (string, string)[0], firstPickItemId);
            pool.Details.Merge(new JObject { ["pickSetTypeId"] = 4, ["eventCategoryId"] = 2, ["eventCategoryName"] = "Basketball", ["gameTypeId"] = 4, ["gameTypeName"] = "Bracket" });
            var id = firstPickItemId;
            JObject Item(int round, params JObject[] outcomes) => new JObject
            {
                ["pickItemId"] = id++, ["roundNumber"] = round, ["matchStatus"] = "Upcoming", ["matchStatusText"] = "Upcoming",
                ["matchStartTime"] = DateTime.UtcNow.AddDays(round), ["lockTime"] = DateTime.UtcNow.AddDays(1), ["matchOutcomePickItemOutcomes"] = new JArray(outcomes),
            };
            JObject Team(string team, bool top, long seed) => new JObject
            {
                ["pickItemOutcomeId"] = id * 10 + (top ? 1 : 2), ["teamId"] = id * 10 + (top ? 1 : 2), ["teamName"] = team, ["teamMarket"] = team,
                ["teamCode"] = team.ToUpperInvariant(), ["seed"] = seed, ["isTopBracketItem"] = top,
            };
            var items = new JArray();
            var rounds = new JObject();
            var current = firstRound.Select((match, i) => Item(1, Team(match.Top, true, 2 * i + 1), Team(match.Bottom, false, 2 * i + 2))).ToList();
            for (var round = 1; current.Count > 0; round++)
            {
                rounds[round.ToString()] = new JObject { ["name"] = current.Count == 1 ? "Championship" : "Round " + round, ["points"] = round };
                current.ForEach(items.Add);
                var next = new List<JObject>();
                for (var i = 0; i + 1 < current.Count; i += 2)
                {
                    next.Add(Item(round + 1));
                    current[i]["childPickItemId"] = current[i + 1]["childPickItemId"] = next[^1]["pickItemId"];
                }
                current = next;
            }
            pool.PickSet["pickSetTypeId"] = 4;
            pool.PickSet["matchBracketPickItems"] = items;
            pool.PickSet["bracketRoundInfo"] = rounds;
            pool.PickSet["bracketCurrentRound"] = 1;
            pool.PickSet["maxTotalPicks"] = items.Count;
            return pool;
        }

        [Routes]
        private void PoolsRoutes()
        {
            SeedPools();
            // The public pools not started yet: the lobby's list, and the pick sets a private pool is made on.
            IEnumerable<PoolsPool> OpenPublicPools() => Pools.Values.Where(p => !p.Private && (DateTime)p.Details["poolStartTime"] > DateTime.UtcNow);

            Map("GET", "/api/pools/v1/lobby\\.json", req => BackendResponse.Ok(new JObject
            {
                ["success"] = true,
                ["poolList"] = new JArray(OpenPublicPools().Select(PoolDetails)),
                ["banners"] = new JArray(),
            }));

            // The user's entries in pools not finished (a finished one, status 3, is the Recent tab's).
            Map("GET", "/api/pools/v1/poolentries/upcoming\\.json", req => BackendResponse.Ok(new JObject
            {
                ["success"] = true,
                ["upcomingPoolEntries"] = new JArray(Pools.Keys.Where(k => (int)Pools[k].Details["poolStatusId"] != 3 && PoolsEntryGroups.Values.Any(g => g.PoolKey == k)).Select(EntryGroupSet)),
                ["unenteredPrivatePoolJoins"] = new JArray(PoolsPrivateJoins.Where(k => PoolsEntryGroups.Values.All(g => g.PoolKey != k)).Select(EntryGroupSet)),
            }));

            Map("GET", "/api/pools/v1/poolentries/upcoming/pools/(?<pool>[^/]+)\\.json", req =>
                !Pools.ContainsKey(req["pool"]) ? PoolsRefused(404, "PoolNotFound", "No such pool")
                    : BackendResponse.Ok(new JObject { ["success"] = true, ["entryGroupSet"] = EntryGroupSet(req["pool"]) }));

            Map("GET", "/api/pools/v1/poolentries/entrygroups/(?<group>[^/]+)\\.json", req =>
            {
                if (!PoolsEntryGroups.TryGetValue(req["group"], out var group))
                    return PoolsRefused(404, "EntryNotFound", "No such entry");
                return BackendResponse.Ok(new JObject
                {
                    ["success"] = true,
                    ["poolDetails"] = PoolDetails(Pools[group.PoolKey]),
                    ["entryGroup"] = EntryGroup(group),
                });
            });

            Map("POST", "/api/wallets/v1/pools/enter\\.json", req => EnterPool(req.JsonObject(), false));
            Map("POST", "/api/pools/v1/ftp/poolentries\\.json", req => EnterPool(req.JsonObject(), true));
            Map("PUT", "/api/wallets/v1/pools/poolentries\\.json", req => EditEntries(req.JsonObject(), false));
            Map("PUT", "/api/pools/v1/ftp/poolentries\\.json", req => EditEntries(req.JsonObject(), true));

            Map("GET", "/api/pools/v1/private/joins(/includeentered/1)?\\.json", req => BackendResponse.Ok(new JObject
            {
                ["success"] = true,
                ["privatePoolJoins"] = new JArray(PoolsPrivateJoins
                    .Where(k => req.Path.Groups[1].Success || PoolsEntryGroups.Values.All(g => g.PoolKey != k))
                    .Select(k => new JObject
                    {
                        ["poolDetails"] = PoolDetails(Pools[k]),
                        ["joinStatus"] = new JObject { ["hasCurrentUserEnteredPool"] = PoolsEntryGroups.Values.Any(g => g.PoolKey == k) },
                    })),
            }));

            Map("POST", "/api/pools/v1/private/joins\\.json", req =>
            {
                var key = (string)req.JsonObject()["poolKey"];
                if (key == null || !Pools.TryGetValue(key, out var pool) || !pool.Private)
                    return PoolsRefused(400, "InvalidPoolCode", "No private pool has this code");
                PoolsPrivateJoins.Add(key);
                return BackendResponse.Ok(new JObject { ["success"] = true });
            });

            Map("DELETE", "/api/pools/v1/private/joins/(?<pool>[^/]+)\\.json", req =>
            {
                if (PoolsEntryGroups.Values.Any(g => g.PoolKey == req["pool"]))
                    return PoolsRefused(400, "PoolEntered", "A pool with entries can't be left");
                return PoolsPrivateJoins.Remove(req["pool"])
                    ? BackendResponse.Ok(new JObject { ["success"] = true })
                    : PoolsRefused(404, "NotJoined", "This pool was not joined");
            });

            // What a private pool can be made on: the pick sets of the public pools not started yet, their
            // prize packages and the entry fees offered.
            Map("GET", "/api/pools/v1/private/configurationoptions\\.json", req => BackendResponse.Ok(new JObject
            {
                ["success"] = true,
                ["configurationOptions"] = new JObject
                {
                    ["pickSets"] = new JArray(OpenPublicPools().Select(p => new JObject
                    {
                        ["pickSetId"] = p.PickSet["pickSetId"],
                        ["pickSetTypeId"] = p.PickSet["pickSetTypeId"],
                        ["eventCategoryId"] = p.Details["eventCategoryId"],
                        ["eventCategoryName"] = p.Details["eventCategoryName"],
                        ["eventGroupId"] = p.PickSet["pickSetId"],
                        ["eventGroupDescription"] = p.Details["name"],
                        ["eventCount"] = (p.PickSet["matchBracketPickItems"] ?? p.PickSet["matchOutcomePickItems"]).Count(),
                        ["eventCountDescription"] = (p.PickSet["matchBracketPickItems"] ?? p.PickSet["matchOutcomePickItems"]).Count() + " games",
                        ["gameTypeId"] = p.Details["gameTypeId"],
                        ["gameTypeName"] = p.Details["gameTypeName"],
                    })),
                    ["prizePackages"] = new JArray(Pools.Values.Select(p => p.PrizePackage).GroupBy(p => (long)p["prizePackageId"]).Select(g => g.First())),
                    ["entryFees"] = new JArray(0, 5, 10),
                },
            }));

            Map("POST", "/api/pools/v1/private\\.json", req =>
            {
                var create = req.JsonObject();
                var template = Pools.Values.FirstOrDefault(p => (long)p.PickSet["pickSetId"] == (long?)create["pickSetId"]);
                if (template == null || string.IsNullOrWhiteSpace((string)create["name"]))
                    return PoolsRefused(400, "InvalidPool", "A private pool needs a name and a pick set");
                var key = "private-" + _nextPoolsKey++;
                var pool = new PoolsPool
                {
                    Private = true,
                    Details = (JObject)template.Details.DeepClone(),
                    PickSet = (JObject)template.PickSet.DeepClone(),
                    PrizePackage = (JObject)template.PrizePackage.DeepClone(),
                };
                pool.Details["poolKey"] = key;
                pool.Details["name"] = (string)create["name"];
                pool.Details["poolTypeId"] = 2;
                pool.Details["entryFee"] = (decimal?)create["entryFee"] ?? 0m;
                pool.Details["freeToPlay"] = ((decimal?)create["entryFee"] ?? 0m) == 0m;
                Pools[key] = pool;
                PoolsPrivateJoins.Add(key);
                return BackendResponse.Ok(new JObject { ["success"] = true, ["poolKey"] = key, ["successMessage"] = "Your pool is ready. Share the code " + key + "." });
            });

            Map("GET", "/api/pools/v1/(?<pool>[^/]+)/results/scoredistribution\\.json", req =>
                !Pools.ContainsKey(req["pool"]) ? PoolsRefused(404, "PoolNotFound", "No such pool")
                    : BackendResponse.Ok(ScoreDistribution(req["pool"], req.Query("fillInScoresWithNoEntries") == "true")));

            Map("GET", "/api/pools/v1/(?<pool>[^/]+)/results/pickdistribution\\.json", req =>
            {
                if (!Pools.TryGetValue(req["pool"], out var pool))
                    return PoolsRefused(404, "PoolNotFound", "No such pool");
                var groups = PoolsEntryGroups.Values.Where(g => g.PoolKey == req["pool"]).ToList();
                var picks = (JObject)pool.PickSet.DeepClone();
                foreach (var item in picks["matchOutcomePickItems"])
                {
                    var itemId = (long)item["pickItemId"];
                    var total = groups.Where(g => g.Picks.ContainsKey(itemId)).Sum(g => g.NumberOfEntries);
                    foreach (var outcome in item["matchOutcomePickItemOutcomes"])
                    {
                        var picked = groups.Where(g => g.Picks.TryGetValue(itemId, out var p) && p.Contains((long)outcome["pickItemOutcomeId"])).Sum(g => g.NumberOfEntries / g.Picks[itemId].Count);
                        outcome["percentSelected"] = total == 0 ? 0 : Math.Round(100m * picked / total, 1);
                    }
                }
                return BackendResponse.Ok(new JObject { ["success"] = true, ["poolDetails"] = PoolDetails(pool), ["pickItemDetails"] = picks });
            });

            // The user's pools under way (live, with the user's push channel), or finished (status 3) and started within the asked dates (final).
            Map("GET", "/api/pools/v1/results/(?<state>live|final)\\.json", req => BackendResponse.Ok(new JObject
            {
                ["success"] = true,
                ["poolResults"] = new JArray(Pools.Keys
                    .Where(k => PoolsEntryGroups.Values.Any(g => g.PoolKey == k) && PoolItems(k).Any(PoolsResults.ContainsKey))
                    .Where(k => ((int)Pools[k].Details["poolStatusId"] == 3) == (req["state"] == "final")
                        && (req["state"] == "live" || AskedDate(req, "fromDate") <= (DateTime)Pools[k].Details["poolStartTime"] && (DateTime)Pools[k].Details["poolStartTime"] <= AskedDate(req, "toDate")))
                    .Select(k => new JObject
                    {
                        ["poolDetails"] = PoolDetails(Pools[k]),
                        ["poolResultsSummary"] = PoolResultsSummary(k),
                        ["entryResultsForCurrentUser"] = new JObject
                        {
                            ["totalNumberOfEntries"] = PoolsEntryGroups.Values.Where(g => g.PoolKey == k).Sum(g => g.NumberOfEntries),
                            ["totalEntryCost"] = PoolsEntryGroups.Values.Where(g => g.PoolKey == k).Sum(g => g.Cost),
                            ["entryResults"] = EntryRankings(k, SessionUser(req)?.Username),
                        },
                    })),
                ["liveUpdatesChannelName"] = "pools-user-" + SessionUser(req)?.Username,
            }));

            // The signed-in user's entries in a pool under way, and one entry's picks with its results.
            Map("GET", "/api/pools/v1/poolentries/live/pools/(?<pool>[^/]+)\\.json", req =>
                !Pools.TryGetValue(req["pool"], out var pool) ? PoolsRefused(404, "PoolNotFound", "No such pool")
                    : BackendResponse.Ok(new JObject
                    {
                        ["poolResults"] = new JObject
                        {
                            ["poolDetails"] = PoolDetails(pool),
                            ["poolResultsSummary"] = PoolResultsSummary(req["pool"]),
                            ["entryResultsForCurrentUser"] = new JObject { ["entryResults"] = EntryRankings(req["pool"], SessionUser(req)?.Username) },
                        },
                        ["liveUpdatesChannelName"] = "pools-pool-" + req["pool"],
                    }));

            Map("GET", "/api/pools/v1/(?<pool>[^/]+)/results/entries/(?<entry>[^/]+)\\.json", req =>
            {
                var entry = Pools.ContainsKey(req["pool"]) ? EntryRankings(req["pool"], SessionUser(req)?.Username).FirstOrDefault(e => (string)e["entryKey"] == req["entry"]) : null;
                if (entry == null)
                    return PoolsRefused(404, "EntryNotFound", "No such entry");
                entry["pickItemDetails"] = LiveBracket(PoolsEntryGroups[(string)entry["entryGroupKey"]]);
                return BackendResponse.Ok(new JObject { ["success"] = true, ["entryResult"] = entry });
            });

            Map("GET", "/api/pools/v1/(?<pool>[^/]+)/results/entryrankings\\.json", req =>
                !Pools.TryGetValue(req["pool"], out var pool) ? PoolsRefused(404, "PoolNotFound", "No such pool")
                    : BackendResponse.Ok(new JObject
                    {
                        ["success"] = true,
                        ["poolDetails"] = PoolDetails(pool),
                        ["poolResultsSummary"] = PoolResultsSummary(req["pool"]),
                        ["entryRankings"] = EntryRankings(req["pool"], SessionUser(req)?.Username),
                        ["liveUpdatesChannelName"] = "pools-pool-" + req["pool"],
                    }));

            Map("GET", "/api/pools/v1/poolentries/picksets/(?<pickSet>\\d+)/pools/(?<pool>[^/]+)/importableset\\.json", req => BackendResponse.Ok(new JObject
            {
                ["success"] = true,
                ["entryGroups"] = new JArray(PoolsEntryGroups.Values
                    .Where(g => g.PoolKey != req["pool"] && (string)Pools[g.PoolKey].PickSet["pickSetId"] == req["pickSet"])
                    .Select(EntryGroup)),
            }));

            Map("GET", "/api/pools/v1/(?<pool>[^/]+)\\.json", req =>
            {
                if (!Pools.TryGetValue(req["pool"], out var pool))
                    return PoolsRefused(404, "PoolNotFound", "No such pool");
                return BackendResponse.Ok(new JObject
                {
                    ["success"] = true,
                    ["poolDetails"] = PoolDetails(pool),
                    ["poolPrizePackage"] = pool.PrizePackage,
                    ["pickSetDisplayDetails"] = SurvivorPickSet(pool),
                });
            });
        }

        private static BackendResponse PoolsRefused(int status, string code, string message) => new BackendResponse
        {
            Status = status,
            Body = new JObject { ["success"] = false, ["errorStatus"] = new JObject { ["code"] = code, ["errorMessage"] = message } },
        };

        /// <summary>The pool's details with its live entry count and prize pool.</summary>
        private JObject PoolDetails(PoolsPool pool)
        {
            var details = (JObject)pool.Details.DeepClone();
            var key = (string)details["poolKey"];
            var groups = PoolsEntryGroups.Values.Where(g => g.PoolKey == key).ToList();
            details["currentEntryCount"] = groups.Sum(g => g.NumberOfEntries);
            details["currentUserEntryCount"] = groups.Sum(g => g.NumberOfEntries);
            details["currentPrizePool"] = groups.Sum(g => g.Cost);
            return details;
        }

        private JObject EntryGroupSet(string poolKey)
        {
            var groups = PoolsEntryGroups.Values.Where(g => g.PoolKey == poolKey).ToList();
            return new JObject
            {
                ["poolDetails"] = PoolDetails(Pools[poolKey]),
                ["entryDetails"] = new JObject
                {
                    ["totalNumberOfEntries"] = groups.Sum(g => g.NumberOfEntries),
                    ["totalEntryCost"] = groups.Sum(g => g.Cost),
                    ["entryGroups"] = new JArray(groups.Select(EntryGroup)),
                },
            };
        }

        /// <summary>The entry group with its pool's pick set, the picked outcomes marked selected.</summary>
        private JObject EntryGroup(PoolsEntryGroup group)
        {
            var picks = (JObject)Pools[group.PoolKey].PickSet.DeepClone();
            foreach (var item in picks["matchOutcomePickItems"].Concat(picks["matchBracketPickItems"] ?? new JArray()))
            {
                group.Picks.TryGetValue((long)item["pickItemId"], out var picked);
                foreach (var outcome in item["matchOutcomePickItemOutcomes"])
                    outcome["isSelected"] = picked != null && picked.Contains((long)outcome["pickItemOutcomeId"]);
            }
            return new JObject
            {
                ["poolEntryGroupKey"] = group.Key,
                ["numberOfEntries"] = group.NumberOfEntries,
                ["entryGroupCost"] = group.Cost,
                ["entryDate"] = group.EntryDate,
                ["pickItemDetails"] = picks,
            };
        }

        /// <summary>
        /// An entry's bracket as its results show it: each slot of a later round holds the winner of
        /// the match before it once settled, else the team the entry picked there while that team is
        /// still in, else none (0); its bracket status names the team the entry expected there.
        /// </summary>
        private JObject LiveBracket(PoolsEntryGroup group)
        {
            var picks = (JObject)EntryGroup(group)["pickItemDetails"];
            var items = (Pools[group.PoolKey].PickSet["matchBracketPickItems"] ?? new JArray()).ToDictionary(i => (long)i["pickItemId"]);
            var teams = items.Values.SelectMany(i => i["matchOutcomePickItemOutcomes"]).ToDictionary(o => (long)o["pickItemOutcomeId"]);
            List<JToken> Feeders(long id) => items.Values.Where(i => (long?)i["childPickItemId"] == id).ToList();
            long Won(JToken item) => PoolsResults.TryGetValue((long)item["pickItemId"], out var won) ? won : 0;
            IEnumerable<long> Playing(JToken item) => item["matchOutcomePickItemOutcomes"].Any()
                ? item["matchOutcomePickItemOutcomes"].Select(o => (long)o["pickItemOutcomeId"]) : Feeders((long)item["pickItemId"]).Select(Won);
            bool Out(long team) => PoolsResults.Any(r => items.ContainsKey(r.Key) && r.Value != team && Playing(items[r.Key]).Contains(team));
            foreach (var item in (picks["matchBracketPickItems"] ?? new JArray()).Where(i => !i["matchOutcomePickItemOutcomes"].Any()))
            {
                group.Picks.TryGetValue((long)item["pickItemId"], out var picked);
                foreach (var (feeder, top) in Feeders((long)item["pickItemId"]).Select((f, i) => (f, i == 0)))
                {
                    var expectedId = group.Picks.TryGetValue((long)feeder["pickItemId"], out var expectedIds) ? expectedIds[0] : 0;
                    var won = Won(feeder);
                    var intact = !Out(expectedId);
                    var slotId = won != 0 ? won : intact ? expectedId : 0;
                    var slot = teams.TryGetValue(slotId, out var team) ? (JObject)team.DeepClone() : new JObject { ["pickItemOutcomeId"] = 0 };
                    var expected = teams.TryGetValue(expectedId, out var expectedTeam) ? (JObject)expectedTeam.DeepClone() : null;
                    slot["isTopBracketItem"] = top;
                    slot["isSelected"] = picked?.Contains(slotId) == true;
                    if (expected != null)
                        expected["isSelected"] = picked?.Contains(expectedId) == true;
                    slot["bracketStatus"] = new JObject { ["intact"] = intact, ["expectedPickItemOutcome"] = expected };
                    ((JArray)item["matchOutcomePickItemOutcomes"]).Add(slot);
                }
            }
            return picks;
        }

        /// <summary>
        /// Reads the picks of a request against the pool's pick set: every pick item needs at least
        /// one of its own outcomes. Picking both sides of a match boxes it, so the group holds one
        /// entry per combination. Returns null and the refusal when the picks don't make an entry.
        /// </summary>
        private (Dictionary<long, List<long>> Picks, int Entries, BackendResponse Refused) ReadPicks(PoolsPool pool, JToken picksToken)
        {
            var outcomesByItem = pool.PickSet["matchOutcomePickItems"].ToDictionary(
                item => (long)item["pickItemId"],
                item => item["matchOutcomePickItemOutcomes"].Select(o => (long)o["pickItemOutcomeId"]).ToList());
            // A bracket's item in any round is picked with a team's first-round outcome id.
            var bracketTeams = (pool.PickSet["matchBracketPickItems"] ?? new JArray()).SelectMany(item => item["matchOutcomePickItemOutcomes"]).Select(o => (long)o["pickItemOutcomeId"]).ToList();
            foreach (var item in pool.PickSet["matchBracketPickItems"] ?? new JArray())
                outcomesByItem[(long)item["pickItemId"]] = bracketTeams;
            var picks = new Dictionary<long, List<long>>();
            foreach (var pick in (picksToken as JArray ?? new JArray()).OfType<JObject>())
            {
                var itemId = (long?)pick["pickItemId"] ?? 0;
                if (picks.ContainsKey(itemId))
                    return (null, 0, PoolsRefused(400, "DuplicatePick", "Pick " + itemId + " is sent twice"));
                var outcomeIds = (pick["pickItemOutcomeIds"] as JArray ?? new JArray()).Select(o => (long)o).Distinct().ToList();
                if (!outcomesByItem.TryGetValue(itemId, out var allowed) || outcomeIds.Any(o => !allowed.Contains(o)))
                    return (null, 0, PoolsRefused(400, "InvalidPick", "Pick " + itemId + " is not in this pool"));
                if (outcomeIds.Count > 0)
                    picks[itemId] = outcomeIds;
            }
            if (pool.SurvivorSeries != null)
            {
                var chosen = picks.Values.SelectMany(p => p).ToList();
                if (chosen.Count != 1)
                    return (null, 0, PoolsRefused(400, "OneSurvivorPick", "A survivor entry picks one team"));
                if (SurvivorTeamsUsed(pool).Contains(TeamOf(pool, chosen[0])))
                    return (null, 0, PoolsRefused(400, "TeamAlreadyUsed", "This team was picked in an earlier week"));
                return (picks, 1, null);
            }
            var missing = outcomesByItem.Keys.Count(k => !picks.ContainsKey(k));
            if (missing > 0)
                return (null, 0, PoolsRefused(400, "IncompletePicks", missing + " of " + outcomesByItem.Count + " picks are missing"));
            return (picks, picks.Values.Aggregate(1, (n, p) => n * p.Count), null);
        }

        private static string TeamOf(PoolsPool pool, long outcomeId) => pool.PickSet["matchOutcomePickItems"]
            .SelectMany(item => item["matchOutcomePickItemOutcomes"])
            .Where(o => (long)o["pickItemOutcomeId"] == outcomeId).Select(o => (string)o["teamCode"]).FirstOrDefault();

        /// <summary>The teams the user picked in the other weeks of the pool's survivor series.</summary>
        private HashSet<string> SurvivorTeamsUsed(PoolsPool pool) => new HashSet<string>(PoolsEntryGroups.Values
            .Where(g => pool.SurvivorSeries != null && Pools[g.PoolKey] != pool && Pools[g.PoolKey].SurvivorSeries == pool.SurvivorSeries)
            .SelectMany(g => g.Picks.Values.SelectMany(ids => ids).Select(id => TeamOf(Pools[g.PoolKey], id))));

        /// <summary>The pool's pick set, a survivor week's teams used in earlier weeks marked previously selected.</summary>
        private JObject SurvivorPickSet(PoolsPool pool)
        {
            var used = SurvivorTeamsUsed(pool);
            if (used.Count == 0)
                return pool.PickSet;
            var picks = (JObject)pool.PickSet.DeepClone();
            foreach (var outcome in picks["matchOutcomePickItems"].SelectMany(item => item["matchOutcomePickItemOutcomes"]))
                outcome["previouslySelected"] = used.Contains((string)outcome["teamCode"]);
            return picks;
        }

        private BackendResponse EnterPool(JObject request, bool freeToPlay)
        {
            var key = (string)request["poolKey"];
            if (key == null || !Pools.TryGetValue(key, out var pool))
                return PoolsRefused(404, "PoolNotFound", "No such pool");
            if ((bool)pool.Details["freeToPlay"] != freeToPlay)
                return PoolsRefused(400, "WrongEntryType", freeToPlay ? "This pool takes paid entries" : "This pool is free to play");
            if (pool.Private && !PoolsPrivateJoins.Contains(key))
                return PoolsRefused(403, "NotJoined", "Join this private pool first");

            var (picks, entries, refused) = ReadPicks(pool, request["picks"]);
            if (refused != null)
                return refused;
            var held = PoolsEntryGroups.Values.Where(g => g.PoolKey == key).Sum(g => g.NumberOfEntries);
            if (held + entries > (int)pool.Details["maxEntriesPerUser"])
                return PoolsRefused(400, "MaxEntriesReached", "At most " + pool.Details["maxEntriesPerUser"] + " entries per user");
            var cost = entries * (decimal)pool.Details["entryFee"];
            if (cost > PoolsBalance)
                return PoolsRefused(400, "InsufficientFunds", "The balance does not cover " + cost);

            PoolsBalance -= cost;
            var group = new PoolsEntryGroup
            {
                Key = "eg-" + _nextPoolsKey++,
                PoolKey = key,
                Picks = picks,
                NumberOfEntries = entries,
                Cost = cost,
                EntryDate = DateTime.UtcNow,
            };
            PoolsEntryGroups[group.Key] = group;
            return BackendResponse.Ok(new JObject { ["success"] = true, ["entryGroupKey"] = group.Key });
        }

        /// <summary>
        /// New picks for entry groups; the number of entries a group holds stays as it was, so the
        /// new picks must box to the same count.
        /// </summary>
        private BackendResponse EditEntries(JObject request, bool freeToPlay)
        {
            var keys = (request["entryGroupKeys"] as JArray ?? new JArray()).Select(k => (string)k).ToList();
            if (keys.Count == 0 || keys.Any(k => !PoolsEntryGroups.ContainsKey(k)))
                return PoolsRefused(404, "EntryNotFound", "No such entry");
            foreach (var key in keys)
            {
                var group = PoolsEntryGroups[key];
                var pool = Pools[group.PoolKey];
                if ((bool)pool.Details["freeToPlay"] != freeToPlay)
                    return PoolsRefused(400, "WrongEntryType", "Wrong entry type for this pool");
                var (picks, entries, refused) = ReadPicks(pool, request["picks"]);
                if (refused != null)
                    return refused;
                if (entries != group.NumberOfEntries)
                    return PoolsRefused(400, "EntryCountChanged", "The picks make " + entries + " entries, the entry holds " + group.NumberOfEntries);
                group.Picks = picks;
            }
            return BackendResponse.Ok(new JObject { ["success"] = true });
        }

        /// <summary>
        /// Each entry scores one point per settled pick item it picked right (a boxed group's
        /// entries score apart, one per combination); the rows count entries per score.
        /// </summary>
        private JObject ScoreDistribution(string poolKey, bool fillInScoresWithNoEntries)
        {
            var resulted = PoolItems(poolKey).Count(PoolsResults.ContainsKey);
            var scores = PoolsEntryGroups.Values.Where(g => g.PoolKey == poolKey).SelectMany(EntryScores).ToList();
            var rows = scores.GroupBy(s => s).ToDictionary(g => g.Key, g => g.Count());
            if (fillInScoresWithNoEntries)
                for (var s = 0; s <= resulted; s++)
                    if (!rows.ContainsKey(s)) rows[s] = 0;
            return new JObject
            {
                ["success"] = true,
                ["poolResultsSummary"] = PoolResultsSummary(poolKey),
                ["scoreDistribution"] = new JArray(rows.OrderByDescending(r => r.Key).Select(r => new JObject
                {
                    ["score"] = r.Key,
                    ["totalNumberOfEntries"] = r.Value,
                    ["currentUserNumberOfEntries"] = r.Value,
                })),
            };
        }

        /// <summary>A date the app asks with, in quotes, as UTC.</summary>
        private static DateTime AskedDate(BackendRequest req, string name) =>
            DateTime.Parse(req.Query(name).Trim('"'), null, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal);

        private List<long> PoolItems(string poolKey) => Pools[poolKey].PickSet["matchOutcomePickItems"].Concat(Pools[poolKey].PickSet["matchBracketPickItems"] ?? new JArray()).Select(i => (long)i["pickItemId"]).ToList();

        private JObject PoolResultsSummary(string poolKey)
        {
            var resulted = PoolItems(poolKey).Count(PoolsResults.ContainsKey);
            var summary = new JObject { ["hasScoringNotYetStarted"] = resulted == 0, ["resultedPickItemCount"] = resulted };
            if (Pools[poolKey].SurvivorSeries != null)
                summary["aliveEntriesRemaining"] = PoolsEntryGroups.Values.Where(g => g.PoolKey == poolKey && !SurvivorEliminated(g)).Sum(g => g.NumberOfEntries);
            return summary;
        }

        /// <summary>Whether a survivor week's entry is out: the team it picked lost.</summary>
        private bool SurvivorEliminated(PoolsEntryGroup group) =>
            group.Picks.Any(p => PoolsResults.TryGetValue(p.Key, out var won) && !p.Value.Contains(won));

        /// <summary>The score of each entry of a group, one per combination of its boxed picks.</summary>
        private IEnumerable<int> EntryScores(PoolsEntryGroup group)
        {
            IEnumerable<int> combos = new[] { 0 };
            foreach (var item in PoolItems(group.PoolKey))
            {
                // A survivor week's entry picks one of the matches; the others score nothing.
                if (!group.Picks.TryGetValue(item, out var picked))
                    continue;
                combos = combos.SelectMany(score => picked.Select(o => score + (PoolsResults.TryGetValue(item, out var won) && won == o ? 1 : 0))).ToList();
            }
            return combos;
        }

        /// <summary>
        /// Every entry of the pool, best score first; entries with the same score share a rank. The
        /// entry key is the group key and the entry's place in the group; the entries are the
        /// signed-in user's.
        /// </summary>
        private JArray EntryRankings(string poolKey, string userName)
        {
            var resulted = PoolItems(poolKey).Count(PoolsResults.ContainsKey);
            var entries = PoolsEntryGroups.Values.Where(g => g.PoolKey == poolKey)
                .SelectMany(g => EntryScores(g).Select((score, i) => (Group: g, Key: g.Key + "-" + (i + 1), Score: score)))
                .OrderByDescending(e => e.Score).ToList();
            return new JArray(entries.Select(e =>
            {
                var row = new JObject
                {
                    ["entryKey"] = e.Key,
                    ["entryGroupKey"] = e.Group.Key,
                    ["score"] = e.Score,
                    ["numberOfCorrectPicks"] = e.Score,
                    ["numberOfIncorrectPicks"] = resulted - e.Score,
                    ["rank"] = 1 + entries.Count(other => other.Score > e.Score),
                    ["userName"] = userName ?? "",
                };
                if (Pools[poolKey].SurvivorSeries != null && e.Group.Picks.Count == 1)
                {
                    // A survivor entry shows the team it picked this week, and is out once that team lost.
                    var picked = e.Group.Picks.Values.Single()[0];
                    row["currentPickItemOutcome"] = Pools[poolKey].PickSet["matchOutcomePickItems"]
                        .SelectMany(i => i["matchOutcomePickItemOutcomes"]).First(o => (long)o["pickItemOutcomeId"] == picked).DeepClone();
                    row["eliminated"] = SurvivorEliminated(e.Group);
                }
                return row;
            }));
        }
    }
}
