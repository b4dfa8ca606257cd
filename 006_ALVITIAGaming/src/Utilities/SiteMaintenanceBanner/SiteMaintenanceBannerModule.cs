/*
 * Decides whether the site maintenance banner should appear and tells subscribers through two
 * events. EnsureBannerShownIfNeeded fetches the banner list, picks the first enabled banner for
 * the active site experience, and raises EnableSiteMaintenanceBanner with it or
 * DisableSiteMaintenanceBanner when none applies. A stored "seen" setting holds one banner's mode
 * and native message. If it matches the chosen banner, neither event is raised. This module only
 * reads and clears that setting. Login, logout and configuration changes each clear it, so the
 * next check can show the banner again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using Xamarin.Forms;
using static ALVITIA.Gaming.ProductConfig.ProductConfigurationModule;

namespace ALVITIA.Gaming.Utilities.SiteMaintenanceBanner
{
    public class SiteMaintenanceBannerModule : ISiteMaintenanceBannerModule
    {
        public event EventHandler<SiteMaintenanceBanner> EnableSiteMaintenanceBanner;
        public event EventHandler DisableSiteMaintenanceBanner;

        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IAppStorage _appStorage;

        /// <summary>
        /// All three subscriptions clear the same setting. After a user or configuration change, a
        /// banner marked as seen under the old state is treated as unseen.
        /// </summary>
        public SiteMaintenanceBannerModule(IGamingNetworkEngine gamingNetworkEngine,
            IAuthenticationModule authenticationModule,
            IAppStorage appStorage)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
            _authenticationModule = authenticationModule;
            _appStorage = appStorage;
            _authenticationModule.LoggedOut += (sender, args) => {
                _appStorage.RemoveSetting(AppStorageSettingKey.SiteMaintenanceBannerSeen);
            };
            _authenticationModule.LoggedIn += (sender, args) => {
                _appStorage.RemoveSetting(AppStorageSettingKey.SiteMaintenanceBannerSeen);
            };
            SafeMessagingCenter.Subscribe<Application, string>(this, MessagingCenterKeys.ConfigurationChanged.ToString(), (arg1, arg2) =>
            {
                _appStorage.RemoveSetting(AppStorageSettingKey.SiteMaintenanceBannerSeen);
            });
        }

        public async Task EnsureBannerShownIfNeeded()
        {
            try
            {
                // If the list is null, or an entry's SiteExperiences is null, the foreach or
                // Contains call below throws. The catch at the end swallows that, so neither event
                // is raised.
                var siteMaintenanceBanners = await _gamingNetworkEngine.SportsbookBase.GetAsync<List<SiteMaintenanceBanner>>("/static/sb-notification-v2.json");
                var activeSiteExperience = ActiveSiteExperience;
                SiteMaintenanceBanner activeSiteMaintenanceBanner = null;

                // Only the first match in list order wins. With two enabled banners for the same
                // experience, the later one is never chosen.
                foreach (var siteMaintenanceBanner in siteMaintenanceBanners)
                {
                    if (siteMaintenanceBanner.SiteExperiences.Contains(activeSiteExperience) && siteMaintenanceBanner.Enabled)
                    {
                        activeSiteMaintenanceBanner = siteMaintenanceBanner;
                        break;
                    }
                }
                
                // Disable is raised only when nothing matches. The seen-check early return below
                // raises no event at all.
                if (activeSiteMaintenanceBanner == null)
                {
                    DisableSiteMaintenanceBanner?.Invoke(this, EventArgs.Empty);
                    return;
                }
                
                if (_appStorage.ContainsSetting(AppStorageSettingKey.SiteMaintenanceBannerSeen))
                {
                    var bannerSeen = _appStorage.GetSetting<string>(AppStorageSettingKey.SiteMaintenanceBannerSeen);
                    // For example, Mode "full" and NativeMessage "Down" give "full:Down". A stored
                    // "FULL:down" also matches, because the comparison ignores case.
                    var nativeMessageCheckKey = $"{activeSiteMaintenanceBanner.Mode}:{activeSiteMaintenanceBanner.NativeMessage}";
                    if (bannerSeen.Equals(nativeMessageCheckKey, StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                }
                
                EnableSiteMaintenanceBanner?.Invoke(this, activeSiteMaintenanceBanner);
            }
            catch (Exception)
            {
                // Do Nothing (Silent failure - do not show alert on error)
            }
        }
    }
}
