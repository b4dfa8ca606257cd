using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The player's own pools in the gaming app's pools part on the backend replacement: a pool's
    /// standings and score distribution and private pools joined by code (the lobby's Upcoming
    /// tab: PoolsEditPicksTests).
    /// </summary>
    public class PoolsMyPoolsTests
    {
        /// <summary>
        /// The run's pool under way (its first match settled, two of the user's entries) is listed
        /// on the lobby's Live tab; its Standings rank the entries by score, and the score
        /// distribution counts the entries of each score.
        /// </summary>
        [Fact]
        public async Task ALivePoolsStandingsRankTheEntriesAndCountEachScore()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.SeedRunPools();
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);

            app.Driver.Tap("LIVE");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"NFL Kickoff Pick'em\"")), app.Driver.Show());
            app.Driver.Tap("Standings");
            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), "label \"1\"\\s+label \"demo\"\\s+label \"1/1\"[^=]*label \"2\"\\s+label \"demo\"\\s+label \"0/1\"")), app.Driver.Show());

            app.Driver.Tap("SCORE DISTRIBUTION");
            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), "label \"1/1\"\\s+label \"CORRECT\"[^=]*label \"0/1\"\\s+label \"CORRECT\"")), app.Driver.Show());
        }

        /// <summary>
        /// The Live tab listens on the push channel its results name (the user's); moving on to
        /// Recent leaves it, and Recent lists the run's finished pool, which Upcoming does not.
        /// </summary>
        [Fact]
        public async Task RecentAndNotUpcomingListsTheFinishedPoolAndLeavingLiveLeavesItsChannel()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.SeedRunPools();
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);

            app.Driver.Tap("LIVE");
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("pools-user-demo")), app.Driver.Show());
            app.Driver.Tap("RECENT");

            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"NFL Preseason Pick'em\"")), app.Driver.Show());
            Assert.DoesNotContain("NFL Kickoff Pick'em", app.Driver.Show());
            Assert.True(await Eventually.True(() => !app.Backend.SubscribedChannels.Contains("pools-user-demo")));

            app.Driver.Tap("UPCOMING");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"NFL Kickoff Pick'em\"")), app.Driver.Show());
            Assert.DoesNotContain("NFL Preseason Pick'em", app.Driver.Show());
        }

        [Fact]
        public async Task APrivatePoolIsJoinedByTheCodeTypedOnThePrivatePoolsHome()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.AddPool("office-pool", "Office Pool", 0m, true, 1, new[] { ("Jets", "Bills") }, 5000, isPrivate: true);
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);

            // The lobby's Private Pools opens the home (a modal), where the code is typed.
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("Private Pools")), app.Driver.Show());
            app.Driver.Tap("Private Pools");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is PrivatePoolsHomePage && app.Driver.ShowNow().Contains("Enter Join Code")), app.Driver.Show());
            var home = app.Driver.CurrentPage;
            app.Driver.Execute("type Join office-pool");
            app.Driver.Tap("Submit");

            Assert.True(await Eventually.True(() => app.Backend.PoolsPrivateJoins.Contains("office-pool")));
            Assert.True(await Eventually.True(() => app.App.MainPage.Navigation.ModalStack.Count == 0 && app.Driver.CurrentPage != home), app.Driver.Show());
        }
    }
}
