/*
 * Forwards its configuration to the base web view along with a fixed false flag.
 */
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Social.CustomRenderedViews
{
    public class SocialWebView : BaseWebView
    {
        public SocialWebView(IConfigureBaseWebView configuration) : base(configuration, false)
        {

        }
    }
}
