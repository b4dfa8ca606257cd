/*
 * Builds PropsPageWebView instances that share the configurator and tracker given at construction.
 * The quick-bet flag and source vary per call.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities.WebViewFactories
{
    public class PropsPageWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;
        private readonly IXamarinTracker _xamarinTracker;

        public PropsPageWebViewFactory(IConfigureBaseWebView configurator, IXamarinTracker xamarinTracker)
        {
            _configurator = configurator;
            _xamarinTracker = xamarinTracker;
        }

        public PropsPageWebView CreateInstance(WebViewSource source, bool useQuickBet)
        {
            // The object initializer assigns Source only after the constructor returns. Unlike the
            // optional-source factories, it always assigns Source here, even when it is null.
            return new PropsPageWebView(_configurator, _xamarinTracker, useQuickBet)
            {
                Source = source
            };
        }
    }
}
