/*
 * Creates social web views, either plain or with the media-playback override, each built with the
 * configurator supplied at construction.
 */
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Social.CustomRenderedViews;

namespace ALVITIA.Social.Utilities
{
    public class SocialWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;

        public SocialWebViewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public SocialWebView CreateInstance() => new SocialWebView(_configurator);

        public MediaPlaybackOverrideSocialWebView CreateInstanceMediaPlaybackOverrideSocialWebView() => new MediaPlaybackOverrideSocialWebView(_configurator);
    }
}
