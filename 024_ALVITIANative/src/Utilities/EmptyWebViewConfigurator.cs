using System.Collections.Generic;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Configuration for a web view that stands alone: no app host, no settings of its own and no
    /// tracked events.
    /// </summary>
    public class EmptyWebViewConfigurator : IConfigureBaseWebView
    {
        public IDKAppHostProvider AppHostProvider => null;

        public void Configure(BaseWebView webView)
        {
        }

        public void TrackEvent(string name, IDictionary<string, object> props)
        {
        }
    }
}
