using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// A live bracket entry's round tabs, opened from the lobby's Live tab of the started gaming
    /// app: each round with its points, the first selected, and the entry's champion; a tapped
    /// round's tab is selected and the bracket moves to it (the lobby's tabs are tapped in PoolsMyPoolsTests).
    /// </summary>
    public class PoolsTabsTests
    {
        [Fact]
        public async Task ALiveBracketsRoundTabsShowTheirPointsAndFollowTheTappedRound()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.SeedRunPools();
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);

            app.Driver.Tap("LIVE");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Hoops Bracket\"")), app.Driver.Show());
            app.Driver.Tap("Hoops Bracket");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"CHAMPIONSHIP\"")), app.Driver.Show());
            var shown = app.Driver.Show();
            Assert.Matches("label \"ROUND 1\"\\s+label \"1 PT\"\\s+.*label \"ROUND 2\"\\s+label \"2 PTS\"\\s+.*label \"CHAMPIONSHIP\"\\s+label \"3 PTS\"", shown.Replace("\n", " "));
            // The championship slot shows the seeded entry's champion.
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"DUKE\"")), app.Driver.Show());
            var entry = (LiveEntryViewModel)app.Driver.CurrentPage.BindingContext;
            var tabs = entry.BracketRoundSelectorViewModel.BracketTabsItemsSource;
            Assert.True(tabs[0].IsSelected);

            app.Driver.Tap("CHAMPIONSHIP");

            Assert.True(await Eventually.True(() => tabs[2].IsSelected && !tabs[0].IsSelected), app.Driver.Show());
            Assert.Equal("2", entry.BracketRoundSelectorViewModel.TabController.SelectedTabId);
            Assert.True(await Eventually.True(() => entry.BracketFullViewModel?.GetCurrentShowingRound() == 3), app.Driver.Show());
        }
    }
}
