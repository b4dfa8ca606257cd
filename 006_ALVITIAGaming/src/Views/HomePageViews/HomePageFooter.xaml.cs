/*
 * Hosts a footer web view, created through the dependency locator's factory and bound to the view
 * model's FooterUrl. Any navigation away from that URL is cancelled; on Android, brand deep links
 * containing "://sb/" and mailto links are first passed to the app's OnOpenUrl. Once the layout
 * loses its parent, the handler is detached and the web view released.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.Views.HomePageViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePageFooter : StackLayout
    {
        private DKWebView _footerWebView;

        public HomePageFooter()
        {
            InitializeComponent();

            _footerWebView = App.DependencyLocator.Get<DKWebViewFactory>().CreateInstance();

            _footerWebView.SetBinding(WebView.SourceProperty, nameof(HomePageViewModel.FooterUrl));
            // Removing before adding keeps the handler from being attached twice.
            _footerWebView.Navigating -= FooterWebView_Navigating;
            _footerWebView.Navigating += FooterWebView_Navigating;

            FooterWebView.Content = _footerWebView;
        }

        private void FooterWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android &&
                e.Url.Contains(BrandConfigUtility.GetDeeplinkFormat() + "://sb/"))
            {
                (App.Current as App)?.OnOpenUrl(new System.Uri(e.Url));
            }
            else if (Device.RuntimePlatform == Device.Android && e.Url.Contains("mailto"))
            {
                (App.Current as App)?.OnOpenUrl(new System.Uri(e.Url));
            }
            // Every other URL is cancelled, including the Android links just forwarded, so the
            // footer never leaves its page.
            if (e.Url != (BindingContext as HomePageViewModel)?.FooterUrl.ToString())
                e.Cancel = true;
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                if (_footerWebView is DKWebView footerWebView)
                {
                    footerWebView.Navigating -= FooterWebView_Navigating;
                    _footerWebView = null;
                    FooterWebView.Content = null;
                }
            }
        }
    }
}
