/*
 * A SportsRadarWebView subtype that adds nothing and passes its web view configuration straight to
 * the base.
 */
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class CompactSportsRadarWebView : SportsRadarWebView
    {
        public CompactSportsRadarWebView(IConfigureBaseWebView configureBaseWebView) : base(configureBaseWebView)
        {
        }
    }
}
