using System.Collections.Generic;

namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Configures every web view the module's factory makes: the app host comes from the module's
    /// IDKAppHostProvider and tracked events go to the module's TrackEvent.
    /// </summary>
    public class WebViewConfigurator : IConfigureBaseWebView
    {
        public WebViewConfigurator(IDKAppHostProvider appHostProvider)
        {
            AppHostProvider = appHostProvider;
        }

        public IDKAppHostProvider AppHostProvider { get; }

        /// <summary>
        /// The views keep their own defaults.
        /// </summary>
        public void Configure(BaseWebView webView)
        {
        }

        public void TrackEvent(string name, IDictionary<string, object> props)
        {
            WebViewModule.Instance?.TrackEvent?.Invoke(name, props as Dictionary<string, object> ?? new Dictionary<string, object>(props));
        }
    }
}
