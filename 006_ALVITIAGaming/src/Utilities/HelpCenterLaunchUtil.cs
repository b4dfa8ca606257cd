/*
 * Opens the account help center in a web view page. The host is derived from the legacy API base
 * URI, and the active site experience is added as the fromSiteExp query value.
 */
using System;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    public class HelpCenterLaunchUtil : IHelpCenterLaunchUtil
    {
        private IGamingNetworkEngine _gamingNetworkEngine;
        private IGeoLocationModule _geoLocationModule;
        private INavigationContext _navigationContext;
        private IAnalyticsClient _analyticsClient;

        public HelpCenterLaunchUtil(IGamingNetworkEngine gamingNetworkEngine,
            IGeoLocationModule geoLocationModule,
            INavigationContext navigationContext,
            IAnalyticsClient analyticsClient)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
            _geoLocationModule = geoLocationModule;
            _navigationContext = navigationContext;
            _analyticsClient = analyticsClient;
        }

        /// <summary>
        /// Because this is async void, errors cannot reach the caller, so the catch logs them to
        /// analytics; isModal goes both to the page helper and to Show.
        /// </summary>
        public async void LaunchHelpCenter(bool isModal = true)
        {
            try
            {
                var tld = _gamingNetworkEngine.Legacy.BaseUri.ToString().Split('.')[1];
                var uri = new Uri($@"https://myaccount.{tld}.com/help?fromSiteExp=US-SB");

                // fromSiteExp stays US-SB unless an active site experience is set, in which case
                // that value replaces it.
                if (!string.IsNullOrEmpty(ProductConfigurationModule.ActiveSiteExperience))
                {
                    uri = new Uri($@"https://myaccount.{tld}.com/help?fromSiteExp={ProductConfigurationModule.ActiveSiteExperience}");
                }


                WebviewPageHelper customPage = new WebviewPageHelper(uri, Strings.CustomerServiceWebviewPageTitle,
                    isModal, _navigationContext, _geoLocationModule);
                
                await customPage.Show(isModal);
            }
            catch (Exception e)
            {
                _analyticsClient.LogEmptyCatchException(e);
            }
        }
    }
}
