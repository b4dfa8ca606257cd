/*
 * Returns a new CompactSportsRadarWebView on each call, each built with the same configurator
 * supplied at construction.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Gaming.Utilities.WebViewFactories
{
    public class CompactSportRadarWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;

        public CompactSportRadarWebViewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public CompactSportsRadarWebView CreateInstance()
        {
            return new CompactSportsRadarWebView(_configurator);
        }
    }
}
