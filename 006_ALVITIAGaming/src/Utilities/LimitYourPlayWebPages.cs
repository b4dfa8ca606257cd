/*
 * Opens responsible-gaming account pages as web view pages built on the MyAccount API base URI:
 * self exclusion, limits, cool off, limit history and responsible gaming. Each public method
 * appends a path and the active site experience as intendedSiteExp, then calls ShowWebViewAsync.
 * For gated pages, ShowWebViewAsync first requires a successful login through IGatedActionUtility.
 * Every page it shows gets a disappearing handler that refreshes the user session and then
 * detaches itself.
 */
using System;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using ALVITIA.Gaming.Extensions;

namespace ALVITIA.Gaming.Utilities
{
    public class LimitYourPlayWebPages
    {
        private readonly INavigationContext _navigationContext;
        private readonly IGeoLocationModule _geolocationModule;
        /// <summary>
        /// Read once in the constructor, so later changes to the engine's base URI are not seen;
        /// paths are appended with no separator, so the base is expected to end with a slash.
        /// </summary>
        private readonly string _baseCoreAppUri;
        private string _baseAppUri;
        private readonly IUserSessionModule _userSessionModule;

        public LimitYourPlayWebPages(INavigationContext navigationContext,
            IGeoLocationModule geolocationModule,
            IGamingNetworkEngine gamingNetworkEngine,
            IUserSessionModule userSessionModule)
        {
            _navigationContext = navigationContext;
            _geolocationModule = geolocationModule;
            _userSessionModule = userSessionModule;
            _baseCoreAppUri = gamingNetworkEngine.MyAccountApi.BaseUri.ToString();
            _baseAppUri = gamingNetworkEngine.SportsbookBase.BaseUri.ToString();
        }

        public void OpenSelfExclusionPage()
        {
            // The only call that sets isSelfExclusionPage; like the limits, cool-off and history
            // pages, it is gated behind login.
            ShowWebViewAsync(new Uri(_baseCoreAppUri + $"accountcenter/selfexclusion?intendedSiteExp={ProductConfigurationModule.ActiveSiteExperience}"),
                Strings.SelfExclusionPageTitle, true, false, true);
                
        }

        public void OpenPlayerLimitsPage()
        {
            ShowWebViewAsync(new Uri(_baseCoreAppUri + $"accountcenter/limits?intendedSiteExp={ProductConfigurationModule.ActiveSiteExperience}"),
                Strings.PlayerLimitsPageTitle, true); 
        }

        public void OpenCoolOffPage()
        {
            ShowWebViewAsync(new Uri(_baseCoreAppUri + $"accountcenter/cooloff?intendedSiteExp={ProductConfigurationModule.ActiveSiteExperience}"),
                Strings.CoolOffPageTitle, true);
        }

        public void OpenPlayerLimitHistoryPage()
        {
            ShowWebViewAsync(new Uri(_baseCoreAppUri + $"accountcenter/limits/history?intendedSiteExp={ProductConfigurationModule.ActiveSiteExperience}"),
                Strings.PlayerLimitHistoryPageTitle, true);
        }

        public void OpenResponsibleGamingPage()
        { 
            // The one ungated page and the only one flagged as patron protection, so it opens even
            // when no one is signed in.
            ShowWebViewAsync(new Uri(_baseCoreAppUri + $"responsible-gaming?intendedSiteExp={ProductConfigurationModule.ActiveSiteExperience}"),
                Strings.PatronProtectionPageTitle, false, true);
        }
    
        /// <summary>
        /// The Uri converts implicitly to WebViewSource; both branches build the helper with the
        /// same arguments except the sixth, which is true only when gated, and if the login attempt
        /// fails, no page opens.
        /// </summary>
        private async void ShowWebViewAsync(WebViewSource uri, string title, bool isGated, bool isPatronProtectionPage = false, bool isSelfExclusionPage = false)
        {
            if (isGated)
            {
                // The async lambda becomes an async void Action, so PerformGatedAction returns
                // without waiting for the page to be shown; the login flow type is the page title
                // plus "WebViewFlow".
                await App.DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(async () =>
                {
                    WebviewPageHelper webViewPageHelper = new WebviewPageHelper(uri, title,
                        false, _navigationContext, _geolocationModule, true, false, null, false, null,
                        isPatronProtectionPage, isSelfExclusionPage);
            
                    var webviewPage = webViewPageHelper.WebviewPage;

                    // Subscribing before Show means the session refresh runs whenever this page
                    // disappears.
                    webviewPage.PageDisappearing += Webviewpage_Disappearing;

                    await webViewPageHelper.Show(false);
                }, title+ "WebViewFlow");
            }
            else
            {
                WebviewPageHelper webViewPageHelper = new WebviewPageHelper(uri, title,
                    false, _navigationContext, _geolocationModule, false, false, null, false, null,
                    isPatronProtectionPage, isSelfExclusionPage);
            
                var webviewPage = webViewPageHelper.WebviewPage;

                webviewPage.PageDisappearing += Webviewpage_Disappearing;

                await webViewPageHelper.Show(false);
            }
        }

        /// <summary>
        /// Refreshes the user session first, then unsubscribes only when the sender is a
        /// GenericWebViewPage, so such a page triggers the refresh a single time.
        /// </summary>
        private async void Webviewpage_Disappearing(object sender, EventArgs e)
        {
            await _userSessionModule.RefreshUserSession();

            if (sender is GenericWebViewPage gwvp)
            {
                gwvp.PageDisappearing -= Webviewpage_Disappearing;
            }
        }
    }
}
