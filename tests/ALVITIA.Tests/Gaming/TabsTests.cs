using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Misc;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The bottom tabs of the started app, switched as a person taps them.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class TabsTests
    {
        /// <summary>
        /// The app opens on the home feed; In-Game, My Bets, the A-Z sports (whose search narrows
        /// the list, and whose leagues each open their page: NBA's with its game and its start) and
        /// the rewards tab each open their page.
        /// </summary>
        [Fact]
        public async Task EachBottomTabOpensItsPageAndTheSportsSearchNarrowsTheList()
        {
            using var app = new GamingAppOnBackend();
            Assert.StartsWith("== SportsbookHomePage ==", app.Driver.Start());

            app.Driver.Tap("In-Game");
            Assert.IsType<LiveInPlayPage>(app.Driver.CurrentPage);
            app.Driver.Tap("My Bets");
            Assert.IsType<ALVITIA.Native.MyBetsV2.Views.MyBetsPageV2>(app.Driver.CurrentPage);
            Assert.Contains("\"Bet not logged in title\"", app.Driver.Show());
            app.Driver.Tap("Promotions");
            Assert.IsType<RewardsPage>(app.Driver.CurrentPage);

            app.Driver.Tap("All Sports");
            var sports = Assert.IsType<AllSportsPage>(app.Driver.CurrentPage);
            var list = (SportsNavigationPageViewModel)sports.BindingContext;
            Assert.Equal(new[] { "Football:View All (1)", "Basketball:View All (2)" }, Labels(list));
            // The list's fast cells are prepared as their renderer prepares them, so the sports are named.
            Assert.Contains("label \"Football\"", app.Driver.Show());
            app.Driver.Execute("type search_bar-all_sports-search Basket");
            Assert.Equal(new[] { ":NBA,NCAAB" }, Labels(list));
            app.Driver.Tap("NBA");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is LeaguePage page && ((LeaguePageViewModel)page.BindingContext).MasterList.Count > 0), app.Driver.Show());
            var start = app.Backend.FeaturedEvents.Single(e => e.EventId == "180002").StartDate.ToLocalTime();
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains($"label \"{start:ddd MMM d, h:mm tt}\"")), app.Driver.Show());
        }

        /// <summary>
        /// With the casino in the bottom bar, its tab loads the casino lobby.
        /// </summary>
        [Fact]
        public async Task TheCasinoTabLoadsTheLobby()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("CasinoInBottomNav_Enabled", "CasinoInBottomNavSecond_Enabled"));
            app.Driver.Start();
            app.Driver.Tap("Casino");

            // The tab's root page (an alert raised meanwhile may stand over it).
            var tab = StubPlatform.Invoke(() => (Xamarin.Forms.NavigationPage)((MainTabbedPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage);
            Assert.Equal("Casino", tab.Title);
            var casino = Assert.IsType<CasinoPage>(StubPlatform.Invoke(() => tab.RootPage));
            for (var i = 0; i < 100 && StubPlatform.Invoke(() => casino.Content is ALVITIA.Casino.Views.Lobby.CasinoLobbySkeletonView); i++)
                await Task.Delay(50);
            Assert.False(StubPlatform.Invoke(() => casino.Content is ALVITIA.Casino.Views.Lobby.CasinoLobbySkeletonView));
        }

        private static IEnumerable<string> Labels(SportsNavigationPageViewModel list) =>
            StubPlatform.Invoke(() => list.NavigationItems.Select(group => group.Label + ":" + string.Join(",", group.Select(item => item.Label))).ToList());
    }
}
