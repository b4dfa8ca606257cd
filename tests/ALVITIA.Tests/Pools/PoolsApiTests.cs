using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The pools jobs as the pools screens reach the servers: the host starts the part through
    /// PoolsApp, and the lobby and entry clients it registers talk to the backend replacement.
    /// </summary>
    public class PoolsApiTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly ILobbyApiClient _lobby;
        private readonly IEntryGroupApiClient _entries;

        public PoolsApiTests()
        {
            var locator = PoolsPusherTests.HostLocator(_backend.BaseUri);
            PoolsApp.InitializeInstance(locator);
            _lobby = PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();
            _entries = PoolsApp.Instance.DependencyLocator.Get<IEntryGroupApiClient>();
        }

        public void Dispose() => _backend.Dispose();

        /// <summary>Picks the first outcome (the away team) of every pick item, or of all but the last.</summary>
        private static List<PoolPick> Picks(PickSetDisplay pickSet, int skip = 0) => pickSet.MatchOutcomePickItems
            .Take(pickSet.MatchOutcomePickItems.Count - skip)
            .Select(item => new PoolPick { PickItemId = item.PickItemId, PickItemOutcomeIds = new List<long> { item.Outcomes[0].pickItemOutcomeId } })
            .ToList();

        [Fact]
        public async Task LobbyListsThePublicPoolsWithTheirEntryCounts()
        {
            var lobby = await _lobby.GetLobbyInfo();

            Assert.True(lobby.Success);
            Assert.Equal(new[] { "nfl-week-1", "nba-free-night" }, lobby.PoolList.Select(p => p.PoolKey));
            Assert.All(lobby.PoolList, p => Assert.Equal(0, p.CurrentEntryCount));
        }

        [Fact]
        public async Task PoolDetailsCarryThePickSetAndThePrizePackage()
        {
            var details = await _lobby.GetPoolDetails("nfl-week-1");

            Assert.True(details.Success);
            Assert.Equal(5, details.PoolDetails.EntryFee);
            Assert.Equal(2, details.PickSetDisplayDetails.MatchOutcomePickItems.Count);
            Assert.Equal("Winner takes all", details.PoolPrizePackage.Description);

            var missing = await _lobby.GetPoolDetails("no-such-pool");
            Assert.False(missing.Success);
        }

        [Fact]
        public async Task PaidEntryTakesTheFeeAndShowsInMyEntriesWhileAnIncompletePickSetIsRefused()
        {
            var pool = await _lobby.GetPoolDetails("nfl-week-1");

            var incomplete = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool.PickSetDisplayDetails, skip: 1) }, false);
            Assert.False(incomplete.Success);
            Assert.Equal("IncompletePicks", incomplete.ErrorStatus.Code);
            Assert.Equal(100m, _backend.PoolsBalance);

            var entry = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool.PickSetDisplayDetails) }, false);
            Assert.True(entry.Success);
            Assert.Equal(95m, _backend.PoolsBalance);

            var mine = await _entries.GetMyUpcomingEntries();
            var set = Assert.Single(mine.UpcomingPoolEntries);
            Assert.Equal(entry.EntryGroupKey, set.EntryDetails.EntryGroups.Single().PoolEntryGroupKey);
            Assert.Equal(1, (await _lobby.GetLobbyInfo()).PoolList.Single(p => p.PoolKey == "nfl-week-1").CurrentEntryCount);
        }

        [Fact]
        public async Task FreeEntryCostsNothingAndIsRefusedOnThePaidRoute()
        {
            var pool = await _lobby.GetPoolDetails("nba-free-night");
            var picks = Picks(pool.PickSetDisplayDetails);

            var paidRoute = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nba-free-night", Picks = picks }, false);
            Assert.False(paidRoute.Success);

            var entry = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nba-free-night", Picks = picks }, true);
            Assert.True(entry.Success);
            Assert.Equal(100m, _backend.PoolsBalance);
        }

        [Fact]
        public async Task EditedPicksReplaceThePicksOfTheEntry()
        {
            var pool = await _lobby.GetPoolDetails("nfl-week-1");
            var entry = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool.PickSetDisplayDetails) }, false);
            var home = pool.PickSetDisplayDetails.MatchOutcomePickItems
                .Select(item => new PoolPick { PickItemId = item.PickItemId, PickItemOutcomeIds = new List<long> { item.Outcomes[1].pickItemOutcomeId } })
                .ToList();

            var edit = await _entries.UpdateEntryGroup(new EditPoolEntry { EntryGroupKeys = new List<string> { entry.EntryGroupKey }, PickSetId = (int)pool.PoolDetails.PickSetId, Picks = home }, false);
            Assert.True(edit.Success);

            var group = await _entries.GetPoolEntryGroup(entry.EntryGroupKey);
            Assert.All(group.EntryGroup.PickItemDetails.MatchOutcomePickItems, item =>
                Assert.Equal(new bool?[] { false, true }, item.Outcomes.Select(o => o.isSelected)));
        }

        [Fact]
        public async Task StandingsCountEntriesBySettledCorrectPicksAndPicksByOutcome()
        {
            var pool = await _lobby.GetPoolDetails("nfl-week-1");
            var items = pool.PickSetDisplayDetails.MatchOutcomePickItems;
            await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool.PickSetDisplayDetails) }, false);
            // The first match boxed (both sides): two entries, one of which has it right.
            var boxed = Picks(pool.PickSetDisplayDetails);
            boxed[0].PickItemOutcomeIds.Add(items[0].Outcomes[1].pickItemOutcomeId);
            await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = boxed }, false);
            _backend.PoolsResults[items[0].PickItemId] = items[0].Outcomes[0].pickItemOutcomeId;

            var standings = await _entries.GetScoreDistribution("nfl-week-1", true);

            Assert.Equal(1, standings.PoolResultsSummary.ResultedPickItemCount);
            Assert.Equal(new[] { (1, 2), (0, 1) }, standings.ScoreDistribution.Select(s => (s.Score, s.TotalNumberOfEntries)));
            Assert.Equal(85m, _backend.PoolsBalance);

            // Two of the three entries picked the away side of the first match.
            var distribution = await _entries.GetPickDistribution("nfl-week-1");
            Assert.Equal(new double?[] { 66.7, 33.3 }, distribution.PickItemDetails.MatchOutcomePickItems[0].Outcomes.Select(o => o.PercentSelected));
        }

        [Fact]
        public async Task PrivatePoolIsCreatedJoinedByCodeAndLeft()
        {
            var created = await _lobby.CreatePrivatePool(new PrivatePoolCreate { Name = "Office pool", PickSetId = 100, EntryFee = 0 });
            Assert.True(created.Success);

            Assert.Single((await _lobby.GetMyPrivatePools(false)).PrivatePoolJoins);
            Assert.DoesNotContain((await _lobby.GetLobbyInfo()).PoolList, p => p.PoolKey == created.PoolKey);

            var left = await _lobby.UnJoinPrivatePool(created.PoolKey);
            Assert.True(left.Success);
            Assert.Empty((await _lobby.GetMyPrivatePools(false)).PrivatePoolJoins);

            Assert.False((await _lobby.JoinPrivatePool("wrong-code")).Success);
            Assert.True((await _lobby.JoinPrivatePool(created.PoolKey)).Success);
            Assert.Equal(created.PoolKey, (await _lobby.GetMyPrivatePools(false)).PrivatePoolJoins.Single().PoolDetails.PoolKey);
        }
    }
}
