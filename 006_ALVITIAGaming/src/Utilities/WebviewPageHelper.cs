using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Misc;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.Views;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using ALVITIA.Sportsbook.Location.Pages;
using ALVITIA.Sportsbook.Location.ViewModels;
using ALVITIA.Sportsbook.Location.Views;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Wraps one web page shown inside the app: it picks the page variant, routes deep links and
    /// some Android links out of the web view, and optionally closes or reloads the page on logout.
    /// </summary>
    public class WebviewPageHelper
    {
        private INavigationContext _navigationContext;
        private IGeoLocationModule _geolocationModule;
        private IAuthenticationModule _authenticationModule;
        private IAnalyticsClient _analyticsClient;
        private GenericWebViewViewModel _viewModel;
        private string _baseSecureUri;
        private WebViewSource _source;
        private bool _isBackgroundTransparent;

        /// <summary>
        /// Counts forced location checks for this page; the second request stops retrying and
        /// leaves the page.
        /// </summary>
        private int _geoLocationCheckCount;

        private bool _dismissOnLogout;
        private bool _refreshOnLogout;

        private bool _isModal;

        public IGenericWebViewPage WebviewPage { get; private set; }

        /// <summary>
        /// The flags are checked in order (bet slip, patron protection, self exclusion), so the
        /// first true one decides the page type and later flags are ignored.
        /// </summary>
        public WebviewPageHelper
        (WebViewSource source, string title, bool isBackgroundTransparent, INavigationContext navigationContext, IGeoLocationModule geolocationModule = null, bool dismissOnLogout = false, bool refreshOnLogout = false, EventHandler closeWebviewHandler = null,
            bool shouldBetSlipShow = false, string closeWebViewActionName = null, bool isPatronProtectionPage = false, bool isSelfExclusionPage = false)
        {
            _source = source;
            _isBackgroundTransparent = isBackgroundTransparent;
            _viewModel = new GenericWebViewViewModel(_source, title, false);

            if (shouldBetSlipShow)
            {
                WebviewPage = new GenericWebViewWithBetSlipPage(_source)
                {
                    BindingContext = _viewModel,
                    IsBackgroundTransparent = _isBackgroundTransparent,
                    NativeGeolocationSupported = true
                };
            }
            else if (isPatronProtectionPage)
            {
                WebviewPage = new PatronProtectionCenterWebViewPage(_source)
                {
                    BindingContext = _viewModel,
                    IsBackgroundTransparent = _isBackgroundTransparent,
                    NativeGeolocationSupported = true
                };
            }
            else if (isSelfExclusionPage)
            {
                WebviewPage = new SelfExclusionWebViewPage(_source)
                {
                    BindingContext = _viewModel,
                    IsBackgroundTransparent = _isBackgroundTransparent,
                    NativeGeolocationSupported = true
                };
            }
            else
            {
                WebviewPage = new GenericWebViewPage(_source)
                {
                    BindingContext = _viewModel,
                    IsBackgroundTransparent = _isBackgroundTransparent,
                    NativeGeolocationSupported = true
                };
            }

            // A null handler adds nothing, so callers that pass no close handler get no extra
            // event.
            WebviewPage.PageDisappearing += closeWebviewHandler;

            //  intercept uri requests in the same way mobile app webview's do
            BaseWebView webView = WebviewPage.GetWebView();
            webView.Navigating += OnWebViewNavigating;

            // The page can close itself only when a callback name is given; the web content
            // invokes that name to call Dismiss.
            if (!string.IsNullOrEmpty(closeWebViewActionName))
            {
                webView.RegisterNativeCallback(closeWebViewActionName, Dismiss);
            }

            _authenticationModule = GamingApp.Instance.DependencyLocator.Get<IAuthenticationModule>();
            _analyticsClient = GamingApp.Instance.DependencyLocator.Get<IAnalyticsClient>();

            _dismissOnLogout = dismissOnLogout;
            _refreshOnLogout = refreshOnLogout;
            _navigationContext = navigationContext;
            _geolocationModule = geolocationModule;
        }

        /// <summary>
        /// Runs before every web view navigation. Only cancelled URLs stay out of the web view;
        /// everything else loads as usual.
        /// </summary>
        void OnWebViewNavigating(object sender, WebNavigatingEventArgs args)
        {
            // allow leagacy pages to route via native application
            if (args.Url.StartsWith(BrandConfigUtility.GetDeeplinkFormat()))
            {
                ((Application.Current) as App).OnOpenUrl(new Uri(args.Url));
                // Cancelling stops the web view from loading the deep link itself after the app
                // has handled it.
                args.Cancel = true;
            }
            else if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android && args.Url.ToLower().EndsWith(".pdf"))
            {
                // On Android a PDF is also handed to the system viewer, but the navigation is not
                // cancelled.
                Device.OpenUri(new Uri(args.Url));
            }
            else if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android && args.Url.Contains("mailto"))
            {
                Device.OpenUri(new Uri(args.Url));
                // Mail links go to the system mail app and are kept out of the web view.
                args.Cancel = true;
            }
        }

        /// <summary>
        /// The returned task completes only after the page has been pushed on the main thread, not
        /// when this method returns.
        /// </summary>
        public Task Show(bool isModal = false)
        {
            _isModal = isModal;

            // Dismiss takes priority, so at most one logout handler is attached even if both flags
            // are set.
            if (_dismissOnLogout)
            {
                _authenticationModule.LoggedOut += Dismiss;
            }
            else if (_refreshOnLogout)
            {
                // Held only while the page is shown, as the page's own logout handling is, so a
                // closed page no longer reloads on logouts nor stays alive through the handler.
                WebviewPage.WebViewPage.Appearing += (sender, e) => _authenticationModule.LoggedOut += Refresh;
                WebviewPage.WebViewPage.Disappearing += (sender, e) => _authenticationModule.LoggedOut -= Refresh;
            }

            var webviewSessionModel = new WebViewSessionModel();
            _viewModel.WebView_Navigated += webviewSessionModel.OnNavigated;

            if (_geolocationModule != null)
            {
                // Only wired when a location module was supplied; without one, location requests
                // from the page are not handled here.
                WebviewPage.geolocationNeeded += (object sender, WebNavigatingEventArgs e) => {

                    // Setting a limit to stop any infinite loop
                    // Infinite loop occur when the existing domain fails to load for some reason,
                    // CouldNotHandleMessageException might occur due to region triggered at that time
                    // geo location check goes into infinite loop,
                    // it happened when entering and exiting with in same region
                    // so it becams infinite loop to load exiting domain in web view and with geo location check again,
                    // to exit from that loop stabilizing region will make it stop
                    // but there is a chance where user can stuck at webview page if something did goes wrong with internet or the other issue
                    // so stopping the try at the second geo location check
                    Device.BeginInvokeOnMainThread(async () => {
                        _geoLocationCheckCount++;
                        // Exactly equal to 2, so the exit runs once; a third request falls into
                        // the normal check branch again.
                        if (_geoLocationCheckCount == 2)
                        {
                            Analytics.TrackEvent("GeolocationInfiniteLoop", new Dictionary<string, string> {
                                { "Reason", "Infinite Loop" },
                                { "Source",  e.Url }
                            });
                            await _navigationContext.PopAsync();
                            ToastMessageUtil.LongToast(Strings.GeoLocationLoopToastMessage);
                        }
                        else
                        {
                            // Enforce a real geo location check
                            var viewModel = new LocationCheckViewModel();
                            var locationCheckView = new LocationCheckView { BindingContext = viewModel };
                            var locationInProgressPage = new DialogPopupPage();
                            locationInProgressPage.SetContent(locationCheckView);
                            await App.DependencyLocator.Get<IGamingNavigationContext>().PushPopupPage(locationInProgressPage);
                            // Shows a progress popup around the forced check, then reassigns the
                            // source so the page loads again with the new location.
                            await _geolocationModule.ForceRefreshGeoLocationAsync(Ident.Location.Misc.GeolocationCheckContext.WebViewForceGeolocationCheck);
                            await App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(locationInProgressPage);
                            _viewModel.Source = _source;
                        }
                    });
                };
            }

            // Modal pages get a close button from the push instead of the app header.
            if (!isModal)
            {
                if (WebviewPage is ContentPage contentPage)
                {
                    contentPage.AddAppHeader();
                }
            }

            //  When pushing or popping certain navigation, Android will perform a geoloaction check that will cause navigation to fail.
            //  the following will ensure that navigation happends on main thread.
            var taskCompletionSource = new TaskCompletionSource<bool>();

            Device.BeginInvokeOnMainThread(async () => {
                if (isModal)
                {
                    await _navigationContext.PushModalWithCloseButtonAsync(WebviewPage.WebViewPage);
                }
                else
                {
                    await _navigationContext.PushAsync(WebviewPage.WebViewPage);
                }

                // Completes the task returned by Show once the push has finished.
                taskCompletionSource.SetResult(true);
            });

            return taskCompletionSource.Task;
        }

        private void Dismiss(object sender, EventArgs e)
        {
            Dismiss();
        }

        /// <summary>
        /// Runs on the main thread. A modal page is popped only if it is still the top modal, so
        /// another modal above it is never closed. Errors are logged and not rethrown.
        /// </summary>
        private void Dismiss()
        {
            // The page is closing, so its logout handler goes with it; the finalizer below cannot
            // run while the handler keeps this helper alive.
            _authenticationModule.LoggedOut -= Dismiss;
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    if (_isModal)
                    {
                        if (_navigationContext.ModalStack.LastOrDefault() == WebviewPage)
                        {
                            await _navigationContext.PopModalAsync();
                        }
                    }
                    else
                    {
                        _navigationContext.RemovePage(WebviewPage.WebViewPage);
                    }
                }
                catch (Exception ex)
                {
                    _analyticsClient.LogEmptyCatchException(ex);
                }
            });
        }

        private void Refresh(object sender, EventArgs e)
        {
            // Reloads the current page in place instead of closing it.
            WebviewPage.GetWebView().Reload();
        }

        /// <summary>
        /// Unsubscribes from the authentication module only when the helper was created with
        /// dismissOnLogout.
        /// </summary>
        ~WebviewPageHelper()
        {
            if (!_dismissOnLogout)
            {
                return;
            }
            
            _authenticationModule.LoggedOut -= Dismiss;
            _authenticationModule.LoggedOut -= Refresh;
        }
    }
}
