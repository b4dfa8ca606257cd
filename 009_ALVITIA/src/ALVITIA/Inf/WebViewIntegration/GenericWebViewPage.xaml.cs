/*
 * Hosts one web view inside a tracked page and ties its navigation events, native callbacks and
 * logout dismissal to the page lifecycle. The constructor creates the view through
 * DKWebViewFactory and places it in the wrapper. OnAppearing re-adds the view if it is missing and
 * subscribes to Navigating and Navigated. OnDisappearing unsubscribes, raises PageDisappearing and
 * removes the view from the wrapper. The navigation handlers keep TrackingParameters["url"]
 * current, forward completed URLs through OnNavigated, and can cancel geolocation URLs in favour
 * of geolocationNeeded. When the page opts in, the static LoggedOut handler pops to root and
 * closes the modal.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Inf.WebViewIntegration
{
    public partial class GenericWebViewPage : TrackingPage, IGenericWebViewPage
    {
        bool _isBackgroundTransparent;
        protected readonly BaseWebView _webView;
        readonly INavigationContext _navigationContext;
        /// <summary>
        /// Kept so that OnAppearing can subscribe Dismiss again after OnDisappearing removed it.
        /// </summary>
        readonly bool _shouldDismissOnLogout;

        public event EventHandler<Uri> OnNavigated;
        public event EventHandler<WebNavigatingEventArgs> geolocationNeeded;

        public EventHandler PageDisappearing { get; set; }

        public bool NativeGeolocationSupported { get; set; }

        public Page WebViewPage => this;

        public GenericWebViewPage(WebViewSource source, bool didKickOffFromFTUE = false, bool shouldDismissOnLogout = false)
        {
            InitializeComponent();

            _navigationContext = WebViewModule.Instance.DependencyLocator.Get<INavigationContext>();
            
            TrackingParameters = new Dictionary<string, string>();

            _webView = WebViewModule.Instance.DependencyLocator.Get<DKWebViewFactory>().CreateInstance(source);
            // The FTUE logout callback is registered only when the caller passes
            // didKickOffFromFTUE.
            if(didKickOffFromFTUE) RegisterNativeCallback("FTUE_POPUP_WEBVIEW_LOGOUT", OnFTUEPopupWebviewLogout);
            // Subscribes to a static event; the subscription is dropped while the page is hidden
            // and restored when it appears again.
            _shouldDismissOnLogout = shouldDismissOnLogout;
            if(shouldDismissOnLogout) WebViewModule.LoggedOut += Dismiss;

            // Binds the view's Source to a Source property of its binding context, which it
            // inherits from the page once it sits in the wrapper, so a bound value can replace the
            // source given to the factory.
            _webView.SetBinding(WebView.SourceProperty, "Source");
            
            WebViewWrapper.Content = _webView;
        }

        ~GenericWebViewPage()
        {
            WebViewModule.LoggedOut -= Dismiss;
        }

        public void RegisterNativeCallback(string name, Action callback)
        {
            _webView.RegisterNativeCallback(name, callback);
        }

        public void RegisterNativeCallback<TArgs>(string name, Action<TArgs> callback)
        {
            _webView.RegisterNativeCallback(name, callback);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context type leaves the tracking names unchanged.
            if (BindingContext is GenericWebViewViewModel webViewModel)
            {
                if (!string.IsNullOrWhiteSpace(webViewModel.Title))
                {
                    // For example, a Title of "Help" gives TrackingPageName "WebView: Help" and
                    // TrackingTitle "Help".
                    TrackingPageName = "WebView: " + webViewModel.Title;
                    TrackingTitle = webViewModel.Title;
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
            // Removing first keeps Dismiss from being attached twice when the page reappears,
            // because the constructor already subscribed it.
            WebViewModule.LoggedOut -= Dismiss;
            if (_shouldDismissOnLogout) WebViewModule.LoggedOut += Dismiss;
            // Restores the view that CleanupWebviewOnDisappearing removed; a subclass override
            // that keeps the view attached makes this a no-op.
            if (WebViewWrapper.Content == null) WebViewWrapper.Content = _webView;
            _webView.Navigating += WebView_Navigating;
            _webView.Navigated += WebView_Navigated;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            WebViewModule.LoggedOut -= Dismiss;
            _webView.Navigating -= WebView_Navigating;
            _webView.Navigated -= WebView_Navigated;
            PageDisappearing?.Invoke(this, null);
            // Removes the web view from the wrapper; a later OnAppearing restores it.
            CleanupWebviewOnDisappearing();
        }

        protected void CleanupWebview()
        {
            WebViewWrapper.Content = null;
        }
        
        /// <summary>
        /// Virtual so that subclasses can change what happens to the web view while the page is
        /// hidden.
        /// </summary>
        protected virtual void CleanupWebviewOnDisappearing()
        {
            CleanupWebview();
        }

        public BaseWebView GetWebView()
        {
            return _webView;
        }

        void OnFTUEPopupWebviewLogout()
        {
            // Runs on the UI thread: it pops to root, then closes the modal, and only then signs
            // out.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _navigationContext.PopToRootAsync();
                await _navigationContext.PopNavigationModal(true);
                WebViewModule.Instance.SignOutAction.Invoke(); // Sign the user out
            });
        }

        void Dismiss(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _navigationContext.PopToRootAsync();
                await _navigationContext.PopNavigationModal(true);
            });
        }

        void WebView_Navigated(object sender, WebNavigatedEventArgs eventArgs)
        {
            TrackingParameters["url"] = eventArgs.Url;
            // new Uri throws UriFormatException when the reported URL is not absolute.
            OnNavigated?.Invoke(this, new Uri(eventArgs.Url));
        }

        public bool IsBackgroundTransparent
        {
            get => _isBackgroundTransparent; 
            set
            {
                _isBackgroundTransparent = value;
                _webView.BackgroundColor = value ? Color.Transparent : Color.White;
            }
        }

        void WebView_Navigating(object sender, WebNavigatingEventArgs eventArgs)
        {
            // Only URLs on the two listed hosts are published as the last web view page, and any
            // of those that contain facebook, twitter or google are skipped; for example, a
            // brandsite.example URL containing google is not sent.
            if (eventArgs.Url.Contains("brandsite.example") || eventArgs.Url.Contains("partnersite.example")) //don't track 3rd party urls
            {
                if (!eventArgs.Url.Contains("facebook") && !eventArgs.Url.Contains("twitter") && !eventArgs.Url.Contains("google")) 
                {
                    SafeMessagingCenter.Send<WebView, Uri>(_webView, MessagingCenterKeys.LastWebViewPage.ToString(), new Uri(eventArgs.Url));
                }
            }

            // When native geolocation is enabled, the page's subscriber handles the request and
            // the web navigation is cancelled; the URL is still recorded below.
            if(eventArgs.Url.Contains("geolocation/acquiringlocation") && NativeGeolocationSupported)
            {
                geolocationNeeded?.Invoke(this, eventArgs);
                eventArgs.Cancel = true;
            }
            
            TrackingParameters["url"] = eventArgs.Url;
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }
    }
}
