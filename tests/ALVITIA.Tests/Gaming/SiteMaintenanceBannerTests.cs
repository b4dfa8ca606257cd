using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The site maintenance notice on the home page: only an enabled notice for the active site
    /// experience is shown, and once closed it is not shown again.
    /// </summary>
    public class SiteMaintenanceBannerTests
    {
        [Fact]
        public async Task OnlyAnEnabledNoticeForTheActiveSiteShowsOnTheHomePageUntilClosed()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = false, Mode = "banner", NativeMessage = "Off", SiteExperiences = { "US-NJ-SB" } });
            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = true, Mode = "banner", NativeMessage = "Elsewhere", SiteExperiences = { "US-PA-SB" } });
            Assert.False((await Home(app)).IsSiteMaintenanceBannerVisible);

            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = true, Mode = "banner", NativeMessage = "Down soon", SiteExperiences = { "US-NJ-SB" } });
            var home = await Home(app);
            Assert.True(home.IsSiteMaintenanceBannerVisible);
            Assert.Equal("Down soon", home.SiteMaintenanceBannerVM.BodyText);

            StubPlatform.Invoke(() => home.SiteMaintenanceBannerVM.CloseBannerCommand.Execute(null));
            Assert.False(home.IsSiteMaintenanceBannerVisible);
            Assert.False((await Home(app)).IsSiteMaintenanceBannerVisible);
        }

        /// <summary>The home tab's view model, built as the main page builds it.</summary>
        private static async Task<HomePageViewModel> Home(GamingAppOnBackend app)
        {
            var home = StubPlatform.Invoke(() => new HomePageViewModel(null, app.Get<ISportsModule>(), app.Get<IGamingNavigationContext>(),
                app.Get<IAppStorage>(), app.Get<IGamingNetworkEngine>(), app.Get<IXamarinTracker>(), app.Get<IBetOffersPusherClient>(), null,
                app.Get<ISiteMaintenanceBannerModule>(), null, new BetComponentWidgetModelBuilder(), null, null));
            await home.WaitForLoading();
            return home;
        }
    }
}
