/*
 * Returns a new SportsRadarWebView on each call, each sharing the configurator supplied at
 * construction.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Gaming.Utilities.WebViewFactories
{
    public class SportRadarWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;

        public SportRadarWebViewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public SportsRadarWebView CreateInstance()
        {
            return new SportsRadarWebView(_configurator);
        }
    }
}
