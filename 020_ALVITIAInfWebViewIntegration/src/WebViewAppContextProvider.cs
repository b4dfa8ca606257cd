using System;

namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Implementation of <see cref="IWebViewAppContextProvider" />. This is an abstraction
    /// around getting the app's name, version, and selected site experience.
    /// </summary>
    public class WebViewAppContextProvider : IWebViewAppContextProvider
    {
        /// <summary>
        /// Site experience and location are delegates, so each read gets the current value. Name
        /// and version are fixed at construction.
        /// </summary>
        public WebViewAppContextProvider(
            string appName,
            string appVersion,
            Func<string> GetSiteExperience,
            Func<string> GetLocation
        )
        {
            AppName = appName;
            AppVersion = appVersion;
            _GetSiteExperience = GetSiteExperience;
            _GetLocation = GetLocation;
        }

        public string AppName { get; }
        public string AppVersion { get; }
        public string SiteExperience => _GetSiteExperience();
        public string Location => _GetLocation();

        private Func<string> _GetSiteExperience { get; }
        private Func<string> _GetLocation { get; }
    }
}
