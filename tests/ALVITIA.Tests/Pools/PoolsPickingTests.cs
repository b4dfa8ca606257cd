using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// Survivor pools in the started gaming app: the pick rows of a week's picks page (opened from
    /// the lobby) and a survivor's standing.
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
            _app.Credentials = ("demo", "Passw0rd1");
            _lobby = _app.Get<ILobbyApiClient>();
            _entries = _app.Get<IEntryGroupApiClient>();
        }

        public Task DisposeAsync()
        {
            _app.Dispose();
            return Task.CompletedTask;
        }

        /// <summary>The pick rows of the pool's picks page, opened from its lobby card.</summary>
        private async Task<List<OutcomeTeamPickViewModel>> PickRows(string poolName)
        {
            await PoolsOnApp.OpenLobby(_app);
            Assert.True(await Eventually.True(() => _app.Driver.ShowNow().Contains("label \"" + poolName + "\"")));
            _app.Driver.Tap(poolName);
            Assert.True(await Eventually.True(() => _app.Driver.CurrentPage is PicksPage));
            var picks = (PicksPageViewModel)_app.Driver.CurrentPage.BindingContext;
            Assert.True(await Eventually.True(() => picks.OutcomeTeamPicks.Count > 0));
            return picks.OutcomeTeamPicks;
        }

        /// <summary>A survivor entry's one pick: the given outcome (0 away, 1 home) of the given match.</summary>
        private static List<PoolPick> Pick(PoolDetailsResponse pool, int match, int outcome)
        {
            var item = pool.PickSetDisplayDetails.MatchOutcomePickItems[match];
            return new List<PoolPick> { new PoolPick { PickItemId = item.PickItemId, PickItemOutcomeIds = new List<long> { item.Outcomes[outcome].pickItemOutcomeId } } };
        }

        private static List<PoolPick> Picks(IEnumerable<OutcomeTeamPickViewModel> rows) =>
            rows.Select(row => new PoolPick { PickItemId = row.MatchPickItem.PickItemId, PickItemOutcomeIds = row.GetSelectedOutcomeIds() }).ToList();

        [Fact]
        public async Task ASurvivorTeamPickedInAnEarlierWeekCannotBePickedAgain()
        {
            _backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills"), ("Giants", "Eagles") }, 3000, survivorSeries: "nfl-survivor");
            _backend.AddPool("survivor-w2", "Survivor Week 2", 0m, true, 1, new[] { ("Bills", "Giants"), ("Eagles", "Jets") }, 4000, survivorSeries: "nfl-survivor");
            Assert.True((await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "survivor-w1", Picks = Pick(await _lobby.GetPoolDetails("survivor-w1"), 0, 0) }, true)).Success);

            var week2 = await PickRows("Survivor Week 2");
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
            var week1 = await _lobby.GetPoolDetails("survivor-w1");
            Assert.True((await _entries.NewPoolEntry(new NewPoolEntry { PoolKey = "survivor-w1", Picks = Pick(week1, 0, 0) }, true)).Success);
            _backend.PoolsResults[3000] = week1.PickSetDisplayDetails.MatchOutcomePickItems[0].Outcomes[1].pickItemOutcomeId;

            // Its standings, from the lobby's Live tab.
            await PoolsOnApp.OpenLobby(_app);
            _app.Driver.Tap("LIVE");
            Assert.True(await Eventually.True(() => _app.Driver.ShowNow().Contains("label \"Survivor Week 1\"")), _app.Driver.Show());
            _app.Driver.Tap("Standings");
            Assert.True(await Eventually.True(() => _app.Driver.ShowNow().Contains("label \"JETS\"")), _app.Driver.Show());
            Assert.Contains("label \"Out\"", _app.Driver.Show());
        }
    }
}
