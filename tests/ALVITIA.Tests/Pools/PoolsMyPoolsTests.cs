using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Api;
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

        [Fact]
        public async Task TheScoreDistributionTabShowsEachScoreOfTheSettledMatchesWithItsEntries()
        {
            using var app = await PoolsOnApp.Start();
            var entries = app.Get<IEntryGroupApiClient>();
            var pool = await app.Get<ILobbyApiClient>().GetPoolDetails("nfl-week-1");
            var items = pool.PickSetDisplayDetails.MatchOutcomePickItems;
            await entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool, 0) }, false);
            await entries.NewPoolEntry(new NewPoolEntry { PoolKey = "nfl-week-1", Picks = Picks(pool, 1) }, false);
            app.Backend.PoolsResults[items[0].PickItemId] = items[0].Outcomes[0].pickItemOutcomeId;
            var live = (await entries.GetMyLiveEntries()).PoolResults.Single();

            var standings = StubPlatform.Invoke(() => new StandingsPageViewModel(app.Get<IGamingNavigationContext>(), app.Get<IGamingNetworkEngine>(), app.Get<IUserProfileModule>(), entries,
                app.Get<ISportCustomizer>(), app.Get<IPickSetRendering>(), app.Get<IAppStorage>(), "nfl-week-1", pool.PoolDetails.PickSetTypeId, live, true, "", app.Get<INetworkMonitor>()));
            Assert.True(await Eventually.True(() => standings.GroupSource?.Count == 1 && !standings.IsLoading));
            StubPlatform.Invoke(() => standings.CurrentlySelected = StandingsPageViewModel.SelectedTab.ScoreDistribution);

            Assert.True(await Eventually.True(() => standings.GroupSource?.SingleOrDefault()?.FirstOrDefault() is PoolScoreSummaryViewModel && standings.CurrentlySelected == StandingsPageViewModel.SelectedTab.ScoreDistribution));
            Assert.Equal(new[] { ("1/1", "CORRECT", "1"), ("0/1", "CORRECT", "1") },
                standings.GroupSource.Single().Cast<PoolScoreSummaryViewModel>().Select(row => (row.Score, row.ScoreBottom, row.TotalEntries)));
        }

        [Fact]
        public async Task APrivatePoolIsJoinedByTheCodeTypedOnThePrivatePoolsHome()
        {
            using var app = await PoolsOnApp.Start();
            var lobbyClient = app.Get<ILobbyApiClient>();
            var created = await lobbyClient.CreatePrivatePool(new PrivatePoolCreate { Name = "Office pool", PickSetId = 100, EntryFee = 0 });
            Assert.True((await lobbyClient.UnJoinPrivatePool(created.PoolKey)).Success);
            var navigation = app.Get<IGamingNavigationContext>();
            var home = StubPlatform.Invoke(() => new PrivatePoolsHomePageViewModel(navigation, lobbyClient, app.Get<ISportCustomizer>(),
                app.Get<IPickSetRendering>(), null, app.Get<IGamingNetworkEngine>(), app.Get<IAppStorage>()));
            // The home is shown as a modal, which a successful join closes.
            var modal = new ContentPage { BindingContext = home };
            await StubPlatform.Invoke(() => navigation.PushModalAsync(modal));
            Assert.True(await Eventually.True(() => home.GroupSource?.Count > 0 && !home.IsLoading));

            var code = home.GroupSource.SelectMany(g => g).OfType<PrivatePoolsStepsDataEntryViewModel>().Single();
            StubPlatform.Invoke(() => code.ButtonTapped.Execute(created.PoolKey));

            Assert.True(await Eventually.True(() => app.Backend.PoolsPrivateJoins.Contains(created.PoolKey)));
            Assert.True(await Eventually.True(() => !navigation.ModalStack.Contains(modal)));
        }
    }
}
