using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The edit-picks screen of the gaming app's pools part on the backend replacement: a survivor
    /// entry loads its pick, takes another team and sends the new pick once.
    /// </summary>
    public class PoolsEditPicksTests
    {
        [Fact]
        public async Task ASurvivorEditSendsTheNewTeamOnce()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills"), ("Giants", "Eagles") }, 3000, survivorSeries: "nfl-survivor");
            var pool = (await app.Get<ILobbyApiClient>().GetPoolDetails("survivor-w1")).PoolDetails;
            var jets = new PoolPick { PickItemId = 3000, PickItemOutcomeIds = new List<long> { 30001 } };
            var entry = await app.Get<IEntryGroupApiClient>().NewPoolEntry(new NewPoolEntry { PoolKey = "survivor-w1", Picks = new List<PoolPick> { jets } }, true);

            var edited = 0;
            var edit = StubPlatform.Invoke(() => new EditPicksPageViewModel(app.Get<IGamingNavigationContext>(), app.Get<IAppStorage>(), app.Get<ISportCustomizer>(), app.Get<IPickSetRendering>(),
                entry.EntryGroupKey, pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne, new Command(() => edited++)));
            StubPlatform.Invoke(() => edit.OnAppearing());
            Assert.True(await Eventually.True(() => edit.OutcomeTeamPicks.Any(row => row.HasSelection())));

            StubPlatform.Invoke(() =>
            {
                var rows = edit.OutcomeTeamPicks;
                rows[0].LeftOutcomeViewModel.ViewClicked.Execute(null);
                rows[1].RightOutcomeViewModel.ViewClicked.Execute(null);
                Assert.Equal(new[] { 0, 1 }, rows.Select(row => row.GetSelectedOutcomeIds().Count));
                edit.SubmitCommand.Execute(null);
            });

            Assert.True(await Eventually.True(() => edited == 1));
            Assert.Equal(new long[] { 30012 }, app.Backend.PoolsEntryGroups[entry.EntryGroupKey].Picks.Values.SelectMany(ids => ids));
        }
    }
}
