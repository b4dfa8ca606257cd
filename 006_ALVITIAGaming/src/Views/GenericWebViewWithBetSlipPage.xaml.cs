/*
 * Hosts a web view inside a page that also carries a minimized bet slip, and ties web navigation
 * to tracking, deep links, sharing and native geolocation. The constructor builds the web view
 * through a factory and binds its Source to the view model. Navigation handlers are attached in
 * OnAppearing and detached in OnDisappearing. Each navigation updates the "url" tracking
 * parameter, and some URLs are intercepted and cancelled.
 */
using ALVITIA.Gaming.Api;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Pages;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.WebViewIntegration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericWebViewWithBetSlipPage : MinimizedBetSlipPage, IGenericWebViewPage
    {
        private bool _isBackgroundTransparent;
        private BaseWebView _webView;

        public event EventHandler<Uri> OnNavigated;
        public EventHandler PageDisappearing { get; set; }
        public bool NativeGeolocationSupported { get; set; }

        public bool IsBackgroundTransparent
        {
            get
            {
                return _isBackgroundTransparent;
            }

            // The setter uses _webView, which the constructor creates, so the view is white unless
            // this is set to true.
            set
            {
                _isBackgroundTransparent = value;
                _webView.BackgroundColor = value ? Color.Transparent : Color.White;
            }
        }

        public GenericWebViewWithBetSlipPage(WebViewSource source) : base()
        {
            InitializeComponent();

            TrackingParameters = new Dictionary<string, string>();

            _webView = WebViewModule.Instance.DependencyLocator.Get<DKWebViewFactory>().CreateInstance(source);
            // Binding to "Source" lets the view model's Source drive what the web view loads.
            _webView.SetBinding(WebView.SourceProperty, new Binding("Source"));
            WebViewWrapper.Content = _webView;

            SetMinimizedBetSlip(minimizedBetSlip);
            if (Device.RuntimePlatform == "iOS")
            {
                // Only iOS gets the 40-unit bottom padding on the bet slip.
                minimizedBetSlip.Padding = new Thickness(0, 0, 0, 40);
            }
        }

        public void RegisterNativeCallback(string name, Action callback)
        {
            _webView.RegisterNativeCallback(name, callback);
        }

        public void RegisterNativeCallback<TArgs>(string name, Action<TArgs> callback)
        {
            _webView.RegisterNativeCallback<TArgs>(name, callback);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A view model with Title "Help" gives TrackingPageName "WebView: Help". A blank title
            // falls back to "GenericWebView" and leaves TrackingTitle as it was.
            if (BindingContext is GenericWebViewViewModel)
            {
                var vm = BindingContext as GenericWebViewViewModel;
                if (!string.IsNullOrWhiteSpace(vm.Title))
                {
                    TrackingPageName = $"WebView: {vm.Title}";
                    TrackingTitle = vm.Title;
                }
                else
                {
                    TrackingPageName = "GenericWebView";
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Handlers are attached only while the page is visible. Each attach is balanced by the
            // detach in OnDisappearing, so repeated appearances do not stack subscriptions.
            _webView.Navigating += WebView_Navigating;
            _webView.Navigated += WebView_Navigated;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _webView.Navigating -= WebView_Navigating;
            _webView.Navigated -= WebView_Navigated;
            // PageDisappearing fires after the handlers are detached, with null event args.
            PageDisappearing?.Invoke(this, null);
        }

        public BaseWebView GetWebView()
        {
            return this._webView;
        }

        private void WebView_Navigated(object sender, WebNavigatedEventArgs eventArgs)
        {
            this.TrackingParameters["url"] = eventArgs.Url;
            // new Uri throws if the reported URL is not absolute.
            OnNavigated?.Invoke(this, new Uri(eventArgs.Url));
        }

        private void WebView_Navigating(object sender, WebNavigatingEventArgs eventArgs)
        {
            // The rule matches URLs that contain the brand substring but none of the three
            // excluded substrings.
            if (eventArgs.Url.Contains("examplebrand") &&
                !eventArgs.Url.Contains("facebook") &&
                !eventArgs.Url.Contains("twitter") &&
                !eventArgs.Url.Contains("google"))
            {
                // On Android, a link with "outcomes=" is cancelled and resolved through the deep
                // link API. The task is not awaited; its exceptions go to the default handler. The
                // early return skips the tracking update at the end.
                if(eventArgs.Url.Contains("outcomes=") && Device.RuntimePlatform == Device.Android)
                {
                    HandleDeeplink(new Uri(eventArgs.Url)).DKHandleExceptionDefault();
                    eventArgs.Cancel = true;
                    return;
                }
                else
                {
                    // Every other matching URL is broadcast under the ShareUri key with the web
                    // view as sender, and navigation continues.
                    SafeMessagingCenter.Send(_webView as WebView, MessagingCenterKeys.ShareUri.ToString(), new Uri(eventArgs.Url));
                }
            }

            // When native geolocation is supported, the location page is cancelled and
            // geolocationNeeded is raised for native handling. The tracked URL is still updated.
            if (eventArgs.Url.Contains("geolocation/acquiringlocation") && NativeGeolocationSupported)
            {
                geolocationNeeded?.Invoke(this, eventArgs);
                eventArgs.Cancel = true;
            }

            // Navigated later overwrites this value with the URL that actually loaded.
            TrackingParameters["url"] = eventArgs.Url;
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        public async Task HandleDeeplink(Uri uri)
        {
            var deepLinkApi = App.DependencyLocator.Get<IDeepLinkApiClient>();
            var deeplinkResponse = await deepLinkApi.GetDeepLink(uri);
            var navigationContext = App.DependencyLocator.Get<GamingNavigationContext>();

            // If no navigation context or no resolved URL is available, the deep link is dropped
            // silently.
            if (navigationContext != null && deeplinkResponse?.Url != null)
            {
                navigationContext.OpenDeeplink(deeplinkResponse.Url);
            }
        }

        public Page WebViewPage => this;

        public event EventHandler<WebNavigatingEventArgs> geolocationNeeded;
    }
}
