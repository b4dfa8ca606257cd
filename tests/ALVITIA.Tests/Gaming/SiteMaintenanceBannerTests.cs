using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.ViewModels;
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
            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = false, Mode = "banner", NativeMessage = "Off", SiteExperiences = { "US-NJ-SB" } });
            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = true, Mode = "banner", NativeMessage = "Elsewhere", SiteExperiences = { "US-PA-SB" } });
            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = true, Mode = "banner", NativeMessage = "Down soon", SiteExperiences = { "US-NJ-SB" } });
            app.Driver.Start();
            var home = (HomePageViewModel)app.Driver.CurrentPage.BindingContext;
            await home.WaitForLoading();
            Assert.True(home.IsSiteMaintenanceBannerVisible);
            var shown = app.Driver.Show();
            Assert.True(shown.Contains("\"Down soon\"") && !shown.Contains("\"Elsewhere\""), shown);

            // The close button shows its icon font's glyph.
            app.Driver.Tap("\uE906");
            Assert.False(home.IsSiteMaintenanceBannerVisible);
            // The feed pulled again keeps the closed notice away.
            Assert.StartsWith("==", app.Driver.Execute("pull"));
            Assert.True(await HeaderTests.Eventually(() => !home.IsRefreshing));
            Assert.False(home.IsSiteMaintenanceBannerVisible);
        }
    }
}
