using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The picks screen of the gaming app's pools part on a bracket pool of the backend
    /// replacement, opened from its lobby card: picked winners move on to the championship, which
    /// completes the bracket, and the bracket's picks make an entry.
    /// </summary>
    public class PoolsBracketTests
    {
        [Fact]
        public async Task PickedWinnersMoveOnAndTheChampionCompletesTheBracket()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            app.Backend.AddBracketPool("final-four", "Final Four", new[] { ("Duke", "Kansas"), ("Gonzaga", "Purdue") }, 5000);
            await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Final Four\"")), app.Driver.Show());
            app.Driver.Tap("Final Four");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage?.BindingContext is PicksPageViewModel page && page.BracketOutcomePicks?.Count == 3 && page.PickText != null), app.Driver.Show());
            var picks = (PicksPageViewModel)app.Driver.CurrentPage.BindingContext;
            // The bracket shows under its round tabs.
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"ROUND 1\"") && app.Driver.ShowNow().Contains("\"-- NO TEAM SELECTED --\"")), app.Driver.Show());

            // The host lays out no bracket (its cells are drawn where the bracket scrolls to): the
            // cells' taps run as the cells run them.
            StubPlatform.Invoke(() =>
            {
                var cells = picks.BracketOutcomePicks;
                cells[0].TopClicked.Execute(null);
                cells[1].BottomClicked.Execute(null);
                Assert.Equal(("Duke", "Purdue"), (cells[2].TopTeamName, cells[2].BottomTeamName));
                Assert.True(picks.SubmitDisabled);

                cells[2].BottomClicked.Execute(null);
                Assert.False(picks.SubmitDisabled);
                picks.SubmitCommand.Execute(null);
            });

            Assert.True(await Eventually.True(() => app.Backend.PoolsEntryGroups.Values.Any(group => group.PoolKey == "final-four")), app.Driver.Show());
            var entry = app.Backend.PoolsEntryGroups.Values.Single(group => group.PoolKey == "final-four");
            Assert.Equal(new[] { 50001L, 50012L, 50012L }, entry.Picks.OrderBy(pick => pick.Key).Select(pick => pick.Value.Single()));
        }
    }
}
