/*
 * Declares a SocialWebView subtype that adds no behaviour of its own and only passes its
 * configuration to the base constructor.
 */
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Social.CustomRenderedViews
{
    public class MediaPlaybackOverrideSocialWebView: SocialWebView
    {
        public MediaPlaybackOverrideSocialWebView(IConfigureBaseWebView configuration): base(configuration)
        {
        }
    }
}
