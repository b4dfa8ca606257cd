using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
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

        public async Task InitializeAsync()
        {
            _app = await PoolsOnApp.Start();
            _app.Credentials = ("demo", "Passw0rd1");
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

        /// <summary>The player's week one entry (entered earlier: PoolsPicksPageTests), the Jets (30001) picked.</summary>
        private void EnteredWeekOne() => _backend.PoolsEntryGroups["eg-week1"] = new BackendServer.PoolsEntryGroup
        {
            Key = "eg-week1", PoolKey = "survivor-w1", NumberOfEntries = 1, EntryDate = DateTime.UtcNow, Picks = { [3000] = new List<long> { 30001 } },
        };

        [Fact]
        public async Task ASurvivorTeamPickedInAnEarlierWeekCannotBePickedAgain()
        {
            _backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills"), ("Giants", "Eagles") }, 3000, survivorSeries: "nfl-survivor");
            _backend.AddPool("survivor-w2", "Survivor Week 2", 0m, true, 1, new[] { ("Bills", "Giants"), ("Eagles", "Jets") }, 4000, survivorSeries: "nfl-survivor");
            EnteredWeekOne();

            var week2 = await PickRows("Survivor Week 2");
            _app.Driver.Tap("Jets");
            Assert.True(week2[1].RightOutcomeViewModel.IsPreviouslySelected);
            Assert.Empty(week2[1].GetSelectedOutcomeIds());

            _app.Driver.Tap("Bills");
            _app.Driver.Tap("Submit Selections");
            Assert.True(await Eventually.True(() => _backend.PoolsEntryGroups.Values.Any(group => group.PoolKey == "survivor-w2")), _app.Driver.Show());
            Assert.Equal(new long[] { 40001 }, _backend.PoolsEntryGroups.Values.Single(group => group.PoolKey == "survivor-w2").Picks.Values.SelectMany(ids => ids));
        }

        [Fact]
        public async Task ASurvivorStandingShowsTheTeamPickedAndIsOutOnceItLoses()
        {
            _backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills") }, 3000, survivorSeries: "nfl-survivor");
            EnteredWeekOne();
            // The Bills (30002) win.
            _backend.PoolsResults[3000] = 30002;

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
