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
    /// The player's own pools in the gaming app's pools part on the backend replacement: the
    /// lobby's Upcoming tab, a pool's score distribution and private pools joined by code.
    /// </summary>
    public class PoolsMyPoolsTests
    {
        /// <summary>Picks the given outcome (0 away, 1 home) of every pick item of the pool.</summary>
        private static List<PoolPick> Picks(PoolDetailsResponse pool, int outcome) => pool.PickSetDisplayDetails.MatchOutcomePickItems
            .Select(item => new PoolPick { PickItemId = item.PickItemId, PickItemOutcomeIds = new List<long> { item.Outcomes[outcome].pickItemOutcomeId } })
            .ToList();

        [Fact]
        public async Task AnEnteredPoolShowsOnTheLobbysUpcomingTabOnceSignedIn()
        {
            using var app = await PoolsOnApp.Start();
            app.Credentials = ("demo", "Passw0rd1");
            var pool = await app.Get<ILobbyApiClient>().GetPoolDetails("nfl-week-1");
            Assert.True((await app.Get<IEntryGroupApiClient>().NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool, 0) }, false)).Success);

            var lobby = await PoolsOnApp.OpenLobby(app);
            app.Driver.Tap("UPCOMING");

            Assert.True(await Eventually.True(() => lobby.CurrentlySelected == LobbyPageViewModel.SelectedTab.Upcoming && lobby.ItemsSourceSummary?.Count == 1));
            Assert.Equal("nfl-week-1", lobby.ItemsSourceSummary.Single().Pool.PoolKey);
        }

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
