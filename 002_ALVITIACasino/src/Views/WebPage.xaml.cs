/*
 * Builds a web view from a factory resolved through the app's dependency locator, binds its source
 * to the page's data, and places it inside the XAML-declared wrapper.
 */
using ALVITIA.Casino.CustomRenderedViews;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using Dorvitro.Hosting;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebPage : FullPage
    {
        public WebPage()
        {
            // Must run first so that webViewWrapper exists before the web view is assigned into
            // it.
            InitializeComponent();

            var webView = NativeApp.Instance.DependencyLocator.Get<DKWebViewFactory>().CreateInstance();
            // The "Source" path is resolved against the page's BindingContext.
            webView.SetBinding(WebView.SourceProperty, "Source");
            webViewWrapper.Content = webView;
        }
    }
}
