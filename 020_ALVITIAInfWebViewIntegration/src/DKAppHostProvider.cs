/*
 * Builds an app host description for a web view from two injected providers: the app context
 * provider supplies name, version, location and site experience, and the device info provider
 * supplies device data.
 */
using System;

namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Implementation of <see cref="IDKAppHostProvider" />. Creates instances of <see cref="DKAppHost" />.
    /// </summary>
    public class DKAppHostProvider : IDKAppHostProvider
    {
        private readonly IWebViewAppContextProvider _appContextProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;

        public DKAppHostProvider(
            IWebViewAppContextProvider appContextProvider,
            IDeviceInfoProvider deviceInfoProvider
        )
        {
            _appContextProvider = appContextProvider;
            _deviceInfoProvider = deviceInfoProvider;
        }

        /// <summary>
        /// Creates a new object on each call, so provider values are read again each time;
        /// PageParams is the web view's own dictionary, not a copy.
        /// </summary>
        public DKAppHost GetAppHost(BaseWebView webView) =>
            new DKAppHost
            {
                ContractVersion = "1.2.0",
                Name = _appContextProvider.AppName,
                Version = _appContextProvider.AppVersion,
                DeviceInfo = _deviceInfoProvider.DeviceInfo,
                PageParams = webView.PageParams,
                UserData = new UserData
                {
                    Geolocation = _appContextProvider.Location,
                    SiteExperience = _appContextProvider.SiteExperience,
                },
            };
    }
}
