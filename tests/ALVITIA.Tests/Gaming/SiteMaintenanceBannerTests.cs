using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The site maintenance notice, through the module the app registers: only an enabled notice
    /// for the active site experience is shown, and not again once marked seen.
    /// </summary>
    public class SiteMaintenanceBannerTests
    {
        [Fact]
        public async Task OnlyAnEnabledUnseenNoticeForTheActiveSiteIsShown()
        {
            using var app = new GamingAppOnBackend();
            var module = app.Get<ISiteMaintenanceBannerModule>();
            SiteMaintenanceBanner shown = null;
            var hidden = 0;
            module.EnableSiteMaintenanceBanner += (_, banner) => shown = banner;
            module.DisableSiteMaintenanceBanner += (_, _) => hidden++;

            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = false, Mode = "banner", NativeMessage = "Off", SiteExperiences = { "US-NJ-SB" } });
            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = true, Mode = "banner", NativeMessage = "Elsewhere", SiteExperiences = { "US-PA-SB" } });
            await module.EnsureBannerShownIfNeeded();
            Assert.Null(shown);
            Assert.Equal(1, hidden);

            app.Backend.MaintenanceNotices.Add(new BackendServer.MaintenanceNotice { Enabled = true, Mode = "banner", NativeMessage = "Down soon", SiteExperiences = { "US-NJ-SB" } });
            await module.EnsureBannerShownIfNeeded();
            Assert.Equal("Down soon", shown?.NativeMessage);

            shown = null;
            app.Get<IAppStorage>().SetSetting(AppStorageSettingKey.SiteMaintenanceBannerSeen, "BANNER:down soon");
            await module.EnsureBannerShownIfNeeded();
            Assert.Null(shown);
            Assert.Equal(1, hidden);
        }
    }
}
