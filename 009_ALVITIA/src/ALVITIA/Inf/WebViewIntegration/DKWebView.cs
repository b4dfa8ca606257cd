/*
 * Subclasses BaseWebView, passing the given configuration with false as the second argument, and
 * adds one settable flag.
 */
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Inf.WebViewIntegration
{
    public class DKWebView : BaseWebView
    {
        public DKWebView(IConfigureBaseWebView configuration) :base(configuration, false)
        {
        }

        public bool OverrideUserAgentPlatform { get; set; }
    }
}
