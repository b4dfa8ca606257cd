using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views.HomePageViews;
using ALVITIA.Gaming.Views.MultiProductBarViews;
using ALVITIA.Native.Misc;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    [Collection("GamingFeatureFlags")]
    public class HomePageTests
    {
        /// <summary>
        /// The started app's home tab shows the backend's two rows of quick links and its widgets
        /// under their zone tabs: the island event widget's header, the event's scoreboard, its game
        /// lines' odds, then its footer's link; the merchandising widgets' priced cards in their zones.
        /// </summary>
        [Fact]
        public async Task TheHomeFeedShowsTheBackendsQuickLinksAndZones()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var viewModel = (HomePageViewModel)app.Driver.CurrentPage.BindingContext;
            await viewModel.WaitForLoading();

            Assert.True(viewModel.AreQuickLinksVisible);
            var links = viewModel.ScrollingQuickLinksViewModel;
            Assert.Equal(new[] { "NFL", "Casino", "Pools" }, links.QuickLinksItemsSourceOdds.Select(l => l.Name));
            Assert.Equal(new[] { "Football", "Basketball" }, links.QuickLinksItemsSourceEvens.Select(l => l.Name));
            Assert.Contains("featured", viewModel.ZoneTabs.Select(tab => tab.TabId));
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("Jets at Bills")));
            var shown = app.Driver.Show();
            var order = new[] { "label \"Jets at Bills\"", "label \"NY Jets\"", "label \"BUF Bills\"", "label \"+150\"", "button \"Jets at Bills\"", "label \"Chiefs to win\"" }
                .Select(text => shown.IndexOf(text)).ToList();
            Assert.DoesNotContain(-1, order);
            Assert.Equal(order.OrderBy(index => index), order);
        }

        /// <summary>
        /// A tap on a product of the home page's bar selects it: the casino shows in place of the
        /// feed, and the sportsbook brings the feed back as it was.
        /// </summary>
        [Fact]
        public async Task TheProductBarSwitchesBetweenTheFeedAndTheCasino()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var home = (SportsbookHomePage)app.Driver.CurrentPage;
            var viewModel = (HomePageViewModel)home.BindingContext;
            await viewModel.WaitForLoading();
            var feed = app.Driver.Show();
            string told = null;
            ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Subscribe<Xamarin.Forms.Application, string>(this, nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged), (_, tabId) => told = tabId);
            try
            {
                app.Driver.Tap("CASINO");
                Assert.True(await HeaderTests.Eventually(() => StubPlatform.Invoke(() => home.HomepageContent) is MultiProdCasinoView));
                Assert.Equal(MultiProdTab.Casino.TabId, viewModel.NetworkBarViewModel.TabController.SelectedTabId);
                Assert.Equal(MultiProdTab.Casino.TabId, told);

                app.Driver.Tap("SPORTSBOOK");
                Assert.True(await HeaderTests.Eventually(() => StubPlatform.Invoke(() => home.HomepageContent) is HomePageZones));
                Assert.Equal(feed, app.Driver.Show());
            }
            finally
            {
                ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Unsubscribe<Xamarin.Forms.Application, string>(this, nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged));
            }
        }
    }

    /// <summary>
    /// The tests that switch the process-wide feature flags run one at a time.
    /// </summary>
    [CollectionDefinition("GamingFeatureFlags", DisableParallelization = true)]
    public class GamingFeatureFlagsCollection
    {
    }
}
