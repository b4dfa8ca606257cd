/*
 * Shows a popup whose web view comes from the factory registered with LocationApp's dependency
 * locator. The web view's Source is bound by name to the binding context's Source property, which
 * WebViewPopupPageViewModel supplies.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Sportsbook.Location.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Ident.Location;

namespace ALVITIA.Sportsbook.Location.Pages
{
    public partial class WebViewPopupPage : PopupPage
    {
        public WebViewPopupPage()
        {
            InitializeComponent();

            var webView = LocationApp.Instance.DependencyLocator.Get<DKWebViewFactory>().CreateInstance();
            webView.SetBinding(WebView.SourceProperty, "Source");
            webViewWrapper.Content = webView;
        }  
    }
}
