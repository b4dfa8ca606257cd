using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The home tab's view model, built as the main page's view model builds it, against the
    /// backend replacement.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class HomePageTests
    {
        [Fact]
        public async Task TheHomeFeedLoadsItsQuickLinksFromTheBackend()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var viewModel = StubPlatform.Invoke(() => new HomePageViewModel(null, app.Get<ISportsModule>(), app.Get<IGamingNavigationContext>(),
                app.Get<IAppStorage>(), app.Get<IGamingNetworkEngine>(), app.Get<IXamarinTracker>(), app.Get<IBetOffersPusherClient>(), null,
                app.Get<ISiteMaintenanceBannerModule>(), null, new BetComponentWidgetModelBuilder(), null, null));
            await viewModel.WaitForLoading();

            Assert.True(viewModel.AreInitialWidgetsLoaded);
            Assert.True(viewModel.AreQuickLinksVisible);
            var links = viewModel.ScrollingQuickLinksViewModel;
            Assert.Equal(new[] { "NFL" }, links.QuickLinksItemsSourceOdds.Select(l => l.Name));
            Assert.Equal(new[] { "Football", "Basketball" }, links.QuickLinksItemsSourceEvens.Select(l => l.Name));
            Assert.Equal(MultiProdTab.Sportsbook.TabId, viewModel.NetworkBarViewModel.TabsItemsSource.First().TabId);

            // The feed lists the backend's home widgets under their zone tabs: the seeded
            // event's header and game lines among them.
            Assert.Contains("featured", viewModel.ZoneTabs.Select(tab => tab.TabId));
            Assert.Contains("Jets at Bills", viewModel.ListOfWidgets.OfType<WidgetHeaderViewModel>().Select(header => header.Headline));
            Assert.Equal("e-101", viewModel.ListOfWidgets.OfType<ParlayCardTopRowViewModel>().Single().EventId);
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
