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

        private static void Open(GamingAppOnBackend app, string link) => app.Driver.Execute("open " + link);
    }
}
