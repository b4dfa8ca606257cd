using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Tests.Native;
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
            // The bracket shows under its round tabs, its first round's teams on their cards.
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"ROUND 1\"") && app.Driver.ShowNow().Contains("\"-- NO TEAM SELECTED --\"")
                && app.Driver.ShowNow().Contains("label \"Kansas\"") && app.Driver.ShowNow().Contains("label \"0/3 Picks\"")), app.Driver.Show());

            app.Driver.Tap("Duke");
            app.Driver.Tap("Purdue");
            // The winners move on to the championship's card; the bracket waits for its pick.
            Assert.True(await Eventually.True(() => Count(app.Driver.ShowNow(), "label \"Duke\"") == 2 && Count(app.Driver.ShowNow(), "label \"Purdue\"") == 2
                && app.Driver.ShowNow().Contains("label \"2/3 Picks\"")), app.Driver.Show());
            Assert.Contains("button \"Submit Selections\" (disabled)", app.Driver.Show());

            app.Driver.Tap("Purdue#2");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"3/3 Picks\"") && app.Driver.ShowNow().Contains("button \"Submit Selections\"\n")), app.Driver.Show());
            // The championship's pick heads the bracket as its champion.
            Assert.Contains("label \"PURDUE\"", app.Driver.Show());
            Assert.DoesNotContain("-- NO TEAM SELECTED --", app.Driver.Show());
            app.Driver.Tap("Submit Selections");

            Assert.True(await Eventually.True(() => app.Backend.PoolsEntryGroups.Values.Any(group => group.PoolKey == "final-four")), app.Driver.Show());
            var entry = app.Backend.PoolsEntryGroups.Values.Single(group => group.PoolKey == "final-four");
            Assert.Equal(new[] { 50001L, 50012L, 50012L }, entry.Picks.OrderBy(pick => pick.Key).Select(pick => pick.Value.Single()));
        }

        [Fact]
        public async Task AChampionshipOfTwoTeamsNotToBePickedStillShowsItsBracket()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            var pool = app.Backend.AddBracketPool("title-game", "Title Game", new[] { ("Duke", "Kansas") }, 5100);
            foreach (var team in pool.PickSet["matchBracketPickItems"][0]["matchOutcomePickItemOutcomes"])
                team["disallowPicking"] = true;
            await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Title Game\"")), app.Driver.Show());
            app.Driver.Tap("Title Game");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Kansas\"") && app.Driver.ShowNow().Contains("label \"0/0 Picks\"")), app.Driver.Show());
        }

        static int Count(string page, string line) => page.Split('\n').Count(shown => shown.Trim() == line);
    }
}
