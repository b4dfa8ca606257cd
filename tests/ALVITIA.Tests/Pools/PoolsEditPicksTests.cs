using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The edit-picks screen of the gaming app's pools part on the backend replacement, opened as a
    /// user does (the lobby's Upcoming tab, the pool's Edit, the entry's Edit Picks): a survivor
    /// entry loads its pick, takes another team and sends the new pick once.
    /// </summary>
    public class PoolsEditPicksTests
    {
        [Fact]
        public async Task ASurvivorEditSendsTheNewTeamOnce()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            app.Backend.AddPool("survivor-w1", "Survivor Week 1", 0m, true, 1, new[] { ("Jets", "Bills"), ("Giants", "Eagles") }, 3000, survivorSeries: "nfl-survivor");
            // The player's entry, the Jets picked (entered earlier: PoolsPicksPageTests).
            app.Backend.PoolsEntryGroups["eg-survivor"] = new ALVITIA.Backend.BackendServer.PoolsEntryGroup
            {
                Key = "eg-survivor", PoolKey = "survivor-w1", NumberOfEntries = 1, EntryDate = System.DateTime.UtcNow, Picks = { [3000] = new List<long> { 30001 } },
            };

            await PoolsOnApp.OpenLobby(app);
            app.Driver.Tap("UPCOMING");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("button \"Edit (1)\"")), app.Driver.Show());
            app.Driver.Tap("Edit (1)");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("button \"Edit Picks\"")), app.Driver.Show());
            app.Driver.Tap("Edit Picks");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is PicksPage page && page.BindingContext is EditPicksPageViewModel edit
                && edit.OutcomeTeamPicks.Any(row => row.HasSelection())), app.Driver.Show());
            var rows = ((EditPicksPageViewModel)app.Driver.CurrentPage.BindingContext).OutcomeTeamPicks;

            // The Jets are let go, the Eagles taken, and the edit sent.
            app.Driver.Tap("Jets");
            app.Driver.Tap("Eagles");
            Assert.Equal(new[] { 0, 1 }, rows.Select(row => row.GetSelectedOutcomeIds().Count));
            app.Driver.Tap("Edit Selections");

            Assert.True(await Eventually.True(() => app.Backend.PoolsEntryGroups["eg-survivor"].Picks.Values.SelectMany(ids => ids).SequenceEqual(new long[] { 30012 })));
            Assert.True(await Eventually.True(() => !(app.Driver.CurrentPage is PicksPage)), app.Driver.Show());
            Assert.Single(app.Backend.Received, request => request.StartsWith("PUT /api/pools/v1/ftp/poolentries"));
        }
    }
}
