/*
 * Builds UniversalPromotionsWebview instances that share the configurator given at construction. A
 * source may be given per call.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities.WebViewFactories
{
    public class UniversalPromotionsWebviewFactory
    {
        private readonly IConfigureBaseWebView _configurator;

        public UniversalPromotionsWebviewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public UniversalPromotionsWebview CreateInstance(WebViewSource source = null)
        {
            // With no source, Source is left unassigned, so the view keeps its constructor's
            // default.
            if(source == null) return new UniversalPromotionsWebview(_configurator);
            return new UniversalPromotionsWebview(_configurator)
            {
                Source = source
            };
        }
    }
}
