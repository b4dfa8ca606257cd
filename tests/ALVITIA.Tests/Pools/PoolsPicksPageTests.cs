using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// Entries made from the lobby the gaming app's pools link opens: a pool's row opens its picks
    /// screen (after the sign-in), which refuses an incomplete pick set; a paid pool's entry is
    /// confirmed with the funds that pay for it, a free pool's (its picks from the quick picks
    /// popup, then all changed) is sent at once.
    /// </summary>
    public class PoolsPicksPageTests
    {
        [Fact]
        public async Task APaidAndAFreeEntryAreSubmittedFromTheLobbyButNotAnIncompleteOne()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);

            var paid = await OpenPicks(app, "NFL Week 1 Pick'em");
            // The first game's away team alone: the pick set is incomplete.
            app.Driver.Tap("Jets");
            app.Driver.Tap("Submit Selections");
            Assert.Equal("1/2 Picks", paid.PickText);
            Assert.Empty(app.Backend.PoolsEntryGroups);

            // The quick picks fill the missing pick with the home team; the entry's funds confirmed.
            app.Driver.Tap("Quick Picks");
            app.Driver.Tap("Home Teams");
            app.Driver.Tap("Complete Missing Picks");
            app.Driver.Tap("Submit Selections");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("button \"Submit | $5.00\"")), app.Driver.Show());
            app.Driver.Tap("Submit | $5.00");
            Assert.True(await Eventually.True(() => app.Backend.PoolsEntryGroups.Values.Any(group => group.PoolKey == "nfl-week-1" && group.Cost == 5m)));
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is LobbyPage));

            var free = await OpenPicks(app, "NBA Free Night");
            // The quick picks popup fills the picks, as the user chooses, and changes them all.
            app.Driver.Tap("Quick Picks");
            app.Driver.Tap("Away Teams");
            app.Driver.Tap("Complete Missing Picks");
            app.Driver.Tap("Quick Picks");
            app.Driver.Tap("Home Teams");
            app.Driver.Tap("Change All Picks");
            app.Driver.Tap("Submit Selections");
            Assert.True(await Eventually.True(() => app.Backend.PoolsEntryGroups.Values.Any(group => group.PoolKey == "nba-free-night")), app.Driver.Show());
            var entry = app.Backend.PoolsEntryGroups.Values.Single(group => group.PoolKey == "nba-free-night");
            Assert.Equal(new[] { 20002L, 20012L, 20022L }, entry.Picks.OrderBy(pick => pick.Key).SelectMany(pick => pick.Value));
        }

        /// <summary>
        /// The pool's details open from its lobby card (after the sign-in): its entry fee and its
        /// pay table from the backend.
        /// </summary>
        [Fact]
        public async Task APoolsDetailsOpenFromItsLobbyCard()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("button \"Details\"")));

            app.Driver.Tap("Details");

            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"100%\"")));
            var details = app.Driver.Show();
            Assert.Contains("== Pool Details (modal) ==", details);
            Assert.Contains("label \"Entry Fee\"", details);
            Assert.Contains("label \"$5\"", details);
        }

        /// <summary>Taps the pool's card in the lobby, by its name, and gives its picks screen.</summary>
        private static async Task<PicksPageViewModel> OpenPicks(GamingAppOnBackend app, string poolName)
        {
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"" + poolName + "\"")));
            app.Driver.Tap(poolName);
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is PicksPage));
            var picks = (PicksPageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.True(await Eventually.True(() => picks.OutcomeTeamPicks.Count > 0));
            return picks;
        }
    }
}
