/*
 * Wraps BaseWebView, passing the given configuration and a fixed false flag.
 */
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Gaming.Views
{
    public class UniversalPromotionsWebview : BaseWebView
    {
        public UniversalPromotionsWebview(IConfigureBaseWebView configure) : base(configure, false) { }
    }
}
