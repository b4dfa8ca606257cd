/*
 * Builds DKWebView instances that share the one injected configurator; WebViewModule registers
 * this factory as a single instance in the dependency locator.
 */
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;

namespace ALVITIA.Inf.WebViewIntegration
{
    public class DKWebViewFactory
    {
        readonly IConfigureBaseWebView _configurator;

        public DKWebViewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public DKWebView CreateInstance(WebViewSource source = null, bool override_user_agent_platform = false)
        {
            // A null source leaves Source unassigned; both branches copy OverrideUserAgentPlatform
            // from the argument.
            return source == null ? new DKWebView(_configurator){OverrideUserAgentPlatform = override_user_agent_platform} : new DKWebView(_configurator){Source = source, OverrideUserAgentPlatform = override_user_agent_platform};
        }
    }
}
