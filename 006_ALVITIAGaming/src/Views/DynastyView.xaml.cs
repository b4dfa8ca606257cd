using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DynastyView : ContentView
    {
        #region Fields

        private DynastyViewModel _viewModel;
        private BaseWebView _webView;
        private IGamingNetworkEngine _gamingNetworkEngine;

        #endregion

        #region Ctor

        public DynastyView()
        {
            InitializeComponent();
            _gamingNetworkEngine = ALVITIA.Native.App.DependencyLocator.Get<IGamingNetworkEngine>();
        }

        #endregion

        #region Protected methods

        /// <inheritdoc/>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            _viewModel = BindingContext as DynastyViewModel;

            // Any other binding context leaves the view empty and without a reload command.
            if (_viewModel == null) return;

            CreateWebView();
            _viewModel.ReloadWebview = new Command(() =>
            {
                // When not authenticated a plain reload is enough; otherwise the whole web view is
                // rebuilt.
                if (!_viewModel._isAuthenticated)
                {
                    _webView.Reload();
                    return;
                }

                CreateWebView();
            });
        }

        #endregion
        #region Private methods

        private void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            var viewModel = BindingContext as DynastyViewModel;
            // Load time stops being tracked even when the binding context is not the expected view
            // model.
            PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);
            if (viewModel == null) return;
            
            viewModel.IsLoading = false;
            viewModel.IsNotLoading = true;
        }
        private void CreateWebView()
        {
            // Every call builds a fresh web view and replaces the content; earlier instances keep
            // their handlers but are no longer shown.
            DKWebView dKWebView = WebViewModule.Instance.DependencyLocator.Get<DKWebViewFactory>().CreateInstance();
            dKWebView.HorizontalOptions = LayoutOptions.Fill;
            dKWebView.VerticalOptions = LayoutOptions.FillAndExpand;
            dKWebView.Navigated += OnNavigated;
            dKWebView.IsVisible = true;
            dKWebView.Uri = _viewModel.BaseUrl;
            // The binding keeps Uri in step with BaseUrl after this first assignment.
            dKWebView.SetBinding(BaseWebView.UriProperty, nameof(_viewModel.BaseUrl));
            ContentView.Content = dKWebView;
            _webView = dKWebView;
            string domain = Native.Utilities.BrandConfigUtility.GetLoyaltyBaseUri(_gamingNetworkEngine);
            string loyaltyPathName = Native.Utilities.BrandConfigUtility.GetLoyaltyPath();
            Uri dynastyUrl = new Uri(domain + loyaltyPathName);
            _webView.Navigating += (sender, e) =>
            {
                // Any URL other than the exact loyalty address, compared as a string, is cancelled
                // here and sent to the app to open outside; redirects and query strings count as
                // other addresses.
                if (e.Url != dynastyUrl.ToString())
                {
                    e.Cancel = true;
                    Inf.Native.Utilities.SafeMessagingCenter.Send<WebView, Uri>(_webView, Native.Misc.DKGamingMessagingCenterKeys.LogExternalLink.ToString(), new Uri(e.Url));
                }
            };
        }

        #endregion
    }
}
