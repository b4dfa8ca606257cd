/*
 * Creates game web views that all share the configurator injected into the factory. Callers supply
 * only the deep-link prefix and the gameReturnedBackToLobby handler. One method builds a
 * GameWebView and the other a MediaPlaybackOverrideGameWebView, both from the same arguments.
 */
using ALVITIA.Casino.CustomRenderedViews;
using ALVITIA.Inf.WebViewIntegration;
using System;

namespace ALVITIA.Casino.Utilities
{
    public class GameWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;

        public GameWebViewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public GameWebView CreateInstance(string deepLinkPrefix, EventHandler gameReturnedBackToLobby)
        {
            return new GameWebView(_configurator, deepLinkPrefix, gameReturnedBackToLobby);
        }

        public MediaPlaybackOverrideGameWebView CreateInstanceMediaPlaybackOverrideGameWebView(string deepLinkPrefix, EventHandler gameReturnedBackToLobby)
        {
            return new MediaPlaybackOverrideGameWebView(_configurator, deepLinkPrefix, gameReturnedBackToLobby);
        }
    }
}
