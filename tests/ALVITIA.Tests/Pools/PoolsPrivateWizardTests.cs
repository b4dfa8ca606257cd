using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools.Pages;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The private pools wizard of the gaming app's pools part on the backend replacement: from
    /// the lobby's Private Pools and the home's Create Pool button through sport, pool type, date,
    /// entry fee, prizing and name to the finished pool, whose Back to Lobby closes the wizard.
    /// </summary>
    public class PoolsPrivateWizardTests
    {
        [Fact]
        public async Task TheWizardCreatesAPrivatePoolOnTheChosenPickSet()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            app.Backend.AddBracketPool("final-four", "Final Four", new[] { ("Duke", "Kansas"), ("Gonzaga", "Purdue") }, 7000);
            await PoolsOnApp.OpenLobby(app);
            app.Driver.Tap("Private Pools");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("button \"Create Pool\"")), app.Driver.Show());

            // Each sport's Pick'em lists its own sport's pools (the steps back to the sports).
            app.Driver.Tap("Create Pool");
            foreach (var (sport, listed, other) in new[] { ("Football", "NFL Week 1 Pick'em", "NBA Free Night"), ("Basketball", "NBA Free Night", "NFL Week 1 Pick'em") })
            {
                foreach (var row in new[] { sport, "Pick'em" })
                {
                    Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"" + row + "\"")), app.Driver.Show());
                    app.Driver.Tap(row);
                }
                Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"" + listed + "\"")), app.Driver.Show());
                Assert.DoesNotContain("label \"" + other + "\"", app.Driver.Show());
                app.Driver.Execute("back");
                app.Driver.Execute("back");
            }

            // As a user does: each step's row is tapped (the bracket's by its game count), the name typed, then confirmed.
            foreach (var row in new[] { "Basketball", "Bracket", "3 games", "Free", "Winner takes all" })
            {
                Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"" + row + "\"")), app.Driver.Show());
                app.Driver.Tap(row);
            }
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"POOL NAME\"")), app.Driver.Show());
            app.Driver.Execute("type demo's Office pool");
            app.Driver.Tap("Next");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Pool Name: Office pool\"")), app.Driver.Show());
            app.Driver.Tap("Submit");

            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("Your pool is ready.")), app.Driver.Show());
            var created = app.Backend.Pools.Values.Single(p => p.Private);
            Assert.Equal(("Office pool", 0m, 700L), ((string)created.Details["name"], (decimal)created.Details["entryFee"], (long)created.PickSet["pickSetId"]));
            Assert.Contains((string)created.Details["poolKey"], app.Backend.PoolsPrivateJoins);
            Assert.Contains("Share code: " + created.Details["poolKey"], app.Driver.Show());

            app.Driver.Tap("Back to Lobby");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is LobbyPage), app.Driver.Show());
        }
    }
}
