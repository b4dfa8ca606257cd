using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Tests.Gaming;
using ALVITIA.Pools;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// Quick picks, import picks and live entry tracking, through the clients, renderer and pick
    /// view models PoolsApp registers in the started gaming app and the pick list builds.
    /// </summary>
    public class PoolsPickingTests : IAsyncLifetime
    {
        private GamingAppOnBackend _app;
        private BackendServer _backend => _app.Backend;
        private ILobbyApiClient _lobby;
        private IEntryGroupApiClient _entries;

        public async Task InitializeAsync()
        {
            _app = await PoolsOnApp.Start();
            _lobby = _app.Get<ILobbyApiClient>();
            _entries = _app.Get<IEntryGroupApiClient>();
        }

        public Task DisposeAsync()
        {
            _app.Dispose();
            return Task.CompletedTask;
        }

        /// <summary>One pick row per match of the pick set, as the pick list makes them.</summary>
        private static List<OutcomeTeamPickViewModel> PickRows(PoolDetailsResponse pool)
        {
            var style = PoolsApp.Instance.DependencyLocator.Get<IPickSetRendering>().RendererForPickSetDisplay(pool.PickSetDisplayDetails);
            var selector = DispatchProxy.Create<IOutcomeSelector, PoolsPusherTests.Quiet>();
            return StubPlatform.Invoke(() => pool.PickSetDisplayDetails.MatchOutcomePickItems
                .Select(item => new OutcomeTeamPickViewModel(null, PoolsApp.Instance.DependencyLocator.Get<ISportCustomizer>(), item, style, selector, new Random(1), pool.PoolDetails, false, pool.PickSetDisplayDetails))
                .ToList());
        }

        private static List<PoolPick> Picks(IEnumerable<OutcomeTeamPickViewModel> rows) =>
            rows.Select(row => new PoolPick { PickItemId = row.MatchPickItem.PickItemId, PickItemOutcomeIds = row.GetSelectedOutcomeIds() }).ToList();

        [Fact]
        public async Task QuickPicksFillOnlyTheOpenMatchesAndMakeAnEntry()
        {
            var pool = await _lobby.GetPoolDetails("nba-free-night");
            var rows = PickRows(pool);
            var items = pool.PickSetDisplayDetails.MatchOutcomePickItems;
            StubPlatform.Invoke(() =>
            {
                rows[0].SelectOutcomes(new List<MatchOutcomePickItemOutcome> { items[0].Outcomes[0] });
                rows.ForEach(row => row.SelectOutcome(QuickPicksViewModel.QuickPickType.HomeTeam, false));
            });

            Assert.Equal(new[] { items[0].Outcomes[0].pickItemOutcomeId, items[1].Outcomes[1].pickItemOutcomeId, items[2].Outcomes[1].pickItemOutcomeId },
                rows.Select(row => Assert.Single(row.GetSelectedOutcomeIds())));
            Assert.True((await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nba-free-night", Picks = Picks(rows) }, true)).Success);
        }

        [Fact]
        public async Task PicksOfAnEntryOnTheSamePickSetAreImportedIntoANewPool()
        {
            var pool = await _lobby.GetPoolDetails("nfl-week-1");
            var made = PickRows(pool);
            StubPlatform.Invoke(() => made.ForEach(row => row.SelectOutcome(QuickPicksViewModel.QuickPickType.AwayTeam, true)));
            var entry = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(made) }, false);
            var created = await _lobby.CreatePrivatePool(new PrivatePoolCreate { Name = "Office pool", PickSetId = pool.PoolDetails.PickSetId, EntryFee = 0 });

            var importable = await _entries.GetImportableEntries((int)pool.PoolDetails.PickSetId, created.PoolKey);
            var group = Assert.Single(importable.EntryGroups);
            Assert.Equal(entry.EntryGroupKey, group.PoolEntryGroupKey);
            Assert.Empty((await _entries.GetImportableEntries((int)pool.PoolDetails.PickSetId, "nfl-week-1")).EntryGroups);

            var privatePool = await _lobby.GetPoolDetails(created.PoolKey);
            var rows = PickRows(privatePool);
            StubPlatform.Invoke(() => rows.ForEach(row => row.SelectOutcomes(group.PickItemDetails.MatchOutcomePickItems
                .Single(item => item.PickItemId == row.MatchPickItem.PickItemId).Outcomes.Where(o => o.isSelected == true).ToList())));
            Assert.Equal(Picks(made).Select(p => p.PickItemOutcomeIds.Single()), Picks(rows).Select(p => p.PickItemOutcomeIds.Single()));
        }

        [Fact]
        public async Task LiveEntriesAndRankingsFollowTheSettledResults()
        {
            var pool = await _lobby.GetPoolDetails("nfl-week-1");
            var items = pool.PickSetDisplayDetails.MatchOutcomePickItems;
            var away = PickRows(pool);
            var home = PickRows(pool);
            StubPlatform.Invoke(() =>
            {
                away.ForEach(row => row.SelectOutcome(QuickPicksViewModel.QuickPickType.AwayTeam, true));
                home.ForEach(row => row.SelectOutcome(QuickPicksViewModel.QuickPickType.HomeTeam, true));
            });
            var awayEntry = await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(away) }, false);
            await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(home) }, false);
            Assert.Empty((await _entries.GetMyLiveEntries()).PoolResults);

            _backend.PoolsResults[items[0].PickItemId] = items[0].Outcomes[0].pickItemOutcomeId;

            var live = Assert.Single((await _entries.GetMyLiveEntries()).PoolResults);
            Assert.Equal(1, live.PoolResultsSummary.ResultedPickItemCount);
            Assert.Equal(2, live.EntryResultsForCurrentUser.TotalNumberOfEntries);
            var rankings = await _entries.GetLiveEntryRankings("nfl-week-1");
            Assert.Equal(new[] { (awayEntry.EntryGroupKey, 1L, 1L), (rankings.EntryRankings[1].EntryGroupKey, 0L, 2L) },
                rankings.EntryRankings.Select(e => (e.EntryGroupKey, e.Score ?? -1, e.Rank ?? -1)));
        }

        [Fact]
        public async Task ASurvivorTeamPickedInAnEarlierWeekCannotBePickedAgain()
        {
            _backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills"), ("Giants", "Eagles") }, 3000, survivorSeries: "nfl-survivor");
            _backend.AddPool("survivor-w2", "Survivor Week 2", 0m, true, 1, new[] { ("Bills", "Giants"), ("Eagles", "Jets") }, 4000, survivorSeries: "nfl-survivor");
            var week1 = PickRows(await _lobby.GetPoolDetails("survivor-w1"));
            StubPlatform.Invoke(() => week1[0].LeftOutcomeViewModel.ViewClicked.Execute(null));
            Assert.True((await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "survivor-w1", Picks = Picks(week1).Where(p => p.PickItemOutcomeIds.Count > 0).ToList() }, true)).Success);

            var week2 = PickRows(await _lobby.GetPoolDetails("survivor-w2"));
            var jets = week2[1].RightOutcomeViewModel;
            StubPlatform.Invoke(() => jets.ViewClicked.Execute(null));
            Assert.True(jets.IsPreviouslySelected);
            Assert.Empty(week2[1].GetSelectedOutcomeIds());

            StubPlatform.Invoke(() => week2[0].LeftOutcomeViewModel.ViewClicked.Execute(null));
            var bills = Picks(week2).Where(p => p.PickItemOutcomeIds.Count > 0).ToList();
            Assert.Equal(week2[0].LeftOutcomeViewModel.Outcome.pickItemOutcomeId, Assert.Single(bills).PickItemOutcomeIds.Single());
            Assert.True((await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "survivor-w2", Picks = bills }, true)).Success);
        }

        [Fact]
        public async Task ASurvivorStandingShowsTheTeamPickedAndIsOutOnceItLoses()
        {
            _backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills") }, 3000, survivorSeries: "nfl-survivor");
            var week1 = PickRows(await _lobby.GetPoolDetails("survivor-w1"));
            StubPlatform.Invoke(() => week1[0].LeftOutcomeViewModel.ViewClicked.Execute(null));
            Assert.True((await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "survivor-w1", Picks = Picks(week1) }, true)).Success);
            _backend.PoolsResults[3000] = week1[0].RightOutcomeViewModel.Outcome.pickItemOutcomeId;

            var rankings = await _entries.GetLiveEntryRankings("survivor-w1");
            var row = StubPlatform.Invoke(() => new EntryRankingsViewModel(null, null, null, null, null, null, null, null, rankings.EntryRankings.Single(), rankings.PoolDetails, null, false, null));
            Assert.Equal(("JETS", "Out"), (row.Record, row.PR));
        }
    }
}
