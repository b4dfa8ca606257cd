using System.Linq;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Misc;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// Links opened from outside (the host's open) reach the started app.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class DeeplinkTests
    {
        [Fact]
        public void HomeAndSearchLinksOpenTheirTabs()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Tap("My Bets");

            Open(app, "dkapp://sb/search");
            var sports = Assert.IsType<AllSportsPage>(app.Driver.CurrentPage);
            Assert.True(((SportsNavigationPageViewModel)sports.BindingContext).IsSearchOpen);

            Open(app, "dkapp://sb/home");
            Assert.IsType<SportsbookHomePage>(app.Driver.CurrentPage);
        }

        /// <summary>
        /// multi_prod/casino selects the casino on the home page's product bar, which shows the
        /// casino in place of the feed, also from a page opened on top of the home page.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task TheCasinoLinkShowsTheCasinoOnTheHomePage()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            Open(app, "dksb://sb/league/88670561/88808");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is LeaguePage));

            Open(app, "dkapp://sb/multi_prod/casino");

            var home = Assert.IsType<SportsbookHomePage>(app.Driver.CurrentPage);
            Assert.IsType<ALVITIA.Gaming.Views.MultiProductBarViews.MultiProdCasinoView>(StubPlatform.Invoke(() => home.HomepageContent));
            Assert.Equal(MultiProdTab.Casino.TabId, ((HomePageViewModel)home.BindingContext).NetworkBarViewModel.TabController.SelectedTabId);
        }

        /// <summary>
        /// The links the app's own code opens reach their pages: the casino SDK's card's
        /// (rewards/myrewards/casino: the rewards tab on My Rewards' casino segment), the poker
        /// lobby's OPEN_APP_DEEPLINK call with the home link (the sportsbook's home, not the poker
        /// product) and private pools' Make Picks (pools/picks/{poolKey}: that pool's picks page).
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task TheAppsOwnLinksReachTheirPages()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Backend.AddPool("office-pool", "Office Pool", 0m, true, 1, new[] { ("Jets", "Bills") }, 5000, isPrivate: true);
            app.Driver.Start();

            Open(app, "exampleapp://sb/rewards/myrewards/casino");
            var rewards = (RewardsViewModel)Assert.IsType<RewardsPage>(app.Driver.CurrentPage).BindingContext;
            var myRewards = Assert.IsType<AccountRewardsViewModel>(rewards.Segments[rewards.SelectedPosition]);
            Assert.Equal("Casino", myRewards.SegmentNames[myRewards.SelectedPosition]);

            Open(app, "exampleapp://sb/multi_prod/poker");
            Assert.True(await HeaderTests.Eventually(() => StubPlatform.Invoke(() => ((app.Driver.CurrentPage as SportsbookHomePage)?.HomepageContent as ALVITIA.Gaming.Views.PokerView)?.WebView) != null));
            app.Driver.Execute("call OPEN_APP_DEEPLINK \"exampleapp://sb/home\"");
            var home = Assert.IsType<SportsbookHomePage>(app.Driver.CurrentPage);
            Assert.Equal(MultiProdTab.Sportsbook.TabId, ((HomePageViewModel)home.BindingContext).NetworkBarViewModel.TabController.SelectedTabId);

            Open(app, "exampleapp://sb/pools/picks/office-pool");
            Assert.True(await HeaderTests.Eventually(() => (app.Driver.CurrentPage?.BindingContext as ALVITIA.Pools.ViewModels.PicksPageViewModel)?.ActivePool.PoolKey == "office-pool"), app.Driver.Show());
        }

        private static void Open(GamingAppOnBackend app, string link) => app.Driver.Execute("open " + link);
    }
}
