/*
 * Supplies a BaseWebView's app host provider and event tracker, and configures the web view
 * itself.
 */
using System.Collections.Generic;

namespace ALVITIA.Inf.WebViewIntegration
{
    public interface IConfigureBaseWebView
    {
        void Configure(BaseWebView webView);
        IDKAppHostProvider AppHostProvider { get; }
        void TrackEvent(string name, IDictionary<string, object> props);
    }
}
