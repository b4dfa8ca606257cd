/*
 * Code-behind for the page that hosts a poker game web view. SetWebViewContent installs the view,
 * tracks launch success or failure on each navigation and, when local load is enabled, wires
 * cookie handling to the gaming network engine. Lifecycle events and the back button are forwarded
 * by reflection to the binding context's method of the same name, while OnAppearing and
 * OnDisappearing attach and detach cookie subscriptions in pairs. RefreshCookies chooses between
 * syncing localhost cookies and disabling local launch cookies, based on the web view's current
 * URL.
 */
using System;
using System.Linq;
using System.Reflection;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.Services;
using ALVITIA.Poker.Tracking;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using ALVITIA.Inf.WebViewIntegration;
using Governance = ALVITIA.Gaming.ProductConfig;
using Application = Xamarin.Forms.Application;
using ALVITIA.Ident.Native.Authentication.Misc;
using ALVITIA.Gaming.Networking;
using System.Threading.Tasks;

namespace ALVITIA.Poker.Pages
{
    public partial class PokerGameWebViewPage : ContentPage
    {
        public BaseWebView WebView;
        private IPokerEventTrackingService _pokerEventTrackingService;
        private IGamingNetworkEngine _gamingNetworkEngine;
        private PokerCookieHandler _pokerCookieHandler;

        public PokerGameWebViewPage(ImageSource closeButtonIcon, IPokerEventTrackingService pokerEventTrackingService)
        {
            CloseButtonIcon = closeButtonIcon;
            _pokerEventTrackingService = pokerEventTrackingService;
            // Kept in a field so the cookie handler is attached to and detached from this same
            // engine instance in SetWebViewContent, the lifecycle methods and the destructor.
            _gamingNetworkEngine = PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
            InitializeComponent();
        }

        /// <summary>
        /// The cookie handler is detached on disappearing (and attached again on appearing), so the
        /// engine, which outlives this page, stops calling into its web view; it is only made when
        /// local load was enabled.
        /// </summary>
        ~PokerGameWebViewPage()
        {
            if (_pokerCookieHandler != null)
            {
                _gamingNetworkEngine.CookiesReceived -= _pokerCookieHandler.CookiesReceived;
            }
        }

        public ImageSource CloseButtonIcon { get; }

        public void SetWebViewContent(View gameView)
        {
            // A view that is not a BaseWebView is still added, but WebView stays null, so
            // navigation tracking is skipped and RefreshCookies leaves it alone.
            if (gameView == null)
            {
                throw new ArgumentNullException();
            }

            WebView = gameView as BaseWebView;

            if (WebView != null)
            {
                WebView.Navigated += (sender, e) =>
                {
                    if (e.Result == WebNavigationResult.Success)
                    {
                        _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.Game,
                            PokerLaunchKPIEvents.POKER_LAUNCH_SUCCESS, null);
                    }
                    else
                    {
                        // Failures carry the result and the URL joined by an underscore, for
                        // example Timeout_ followed by the address.
                        _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.Game,
                            PokerLaunchKPIEvents.POKER_LAUNCH_FAILURE, null, $"{e.Result}_{e.Url.ToString()}");    
                    }
                };
            }
            
            PokerApp.Instance.RegisterPokerCallbacks(WebView);

            // The handler is created only when local load is enabled and stays null otherwise; the
            // lifecycle methods and the destructor check for null before touching it.
            if (PokerFeatureStatusManager.IsLocalLoadEnabled)
            {
                _pokerCookieHandler = new PokerCookieHandler(WebView);
                _gamingNetworkEngine.CookiesReceived += _pokerCookieHandler.CookiesReceived;
            }

            gameView.AutomationId = "GameView";
            // Queues an initial cookie refresh on the main thread, with null event args, before
            // any CookiesReceived event arrives.
            RefreshCookies(this, null);
            gameView.VerticalOptions = LayoutOptions.FillAndExpand;
            gameView.HorizontalOptions = LayoutOptions.FillAndExpand;
            ContentStackLayout.Children.Add(gameView);
        }

        public void ReloadWebView()
        {
            if (WebView != null)
            {
                WebView.Reload();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Application.Current.On<Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);
            // BindingContext must be set, and its type must expose a public method with this
            // method's own name; that method is invoked with no arguments after the subscriptions
            // below.
            MethodInfo eventRef = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            if (PokerFeatureStatusManager.IsLocalLoadEnabled)
            {
                PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().CookiesReceived +=
                    RefreshCookies;
            }

            if (_pokerCookieHandler != null)
            {
                // Removing before adding keeps exactly one subscription, even though
                // SetWebViewContent already attached the handler before the first appearance.
                _gamingNetworkEngine.CookiesReceived -= _pokerCookieHandler.CookiesReceived;
                _gamingNetworkEngine.CookiesReceived += _pokerCookieHandler.CookiesReceived;
                // A gch_sb cookie that changed while the page was hidden is pushed now.
                _pokerCookieHandler.CookiesReceived(this, EventArgs.Empty);
            }

            this.Invoke(eventRef);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Restores resize mode for other pages, since pan mode was used while this page was
            // shown.
            Application.Current.On<Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
            MethodInfo eventRef = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            if (PokerFeatureStatusManager.IsLocalLoadEnabled)
            {
                PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().CookiesReceived -=
                    RefreshCookies;
            }

            if (_pokerCookieHandler != null)
            {
                _gamingNetworkEngine.CookiesReceived -= _pokerCookieHandler.CookiesReceived;
            }

            this.Invoke(eventRef);
        }

        /// <summary>
        /// Returning true marks the back press as handled, so the page is not popped here and the
        /// view model's OnBackButtonPressed decides what happens.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            var eventRef = BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name);
            this.Invoke(eventRef);

            return true;
        }

        private void Invoke(MethodInfo methodInfo, params object[] args)
        {
            methodInfo.Invoke(BindingContext, args);
        }

        private async void OnOpenLocalLaunchLogsButtonClickedAsync(object sender, EventArgs e)
        {
            // Both log keys must already exist in Application.Current.Properties; the full log
            // goes to the clipboard, while only the error log is shown.
            await Clipboard.SetTextAsync(Application.Current.Properties["PokerLocalLaunchLogs"].ToString());
            if (Application.Current.Properties["PokerLocalLaunchErrorLogs"].ToString() == "")
            {
                await Application.Current.MainPage.DisplayAlert("Copied All Logs", "NO ERRORS", "Dismiss");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Copied All Logs",
                    Application.Current.Properties["PokerLocalLaunchErrorLogs"].ToString(), "Dismiss");
            }
        }

        private void RefreshCookies(object sender, EventArgs args)
        {
            // Posted to the main thread without waiting, so callers, including the CookiesReceived
            // event, return before any cookie changes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (WebView != null)
                {
                    var uriSource = WebView.Source as UrlWebViewSource;
                    if (uriSource != null)
                    {
                        // Only a URL source can be checked. Localhost pages with local load
                        // enabled get fresh localhost cookies, any other URL disables local launch
                        // cookies, and non-URL sources get neither.
                        if (PokerFeatureStatusManager.IsLocalLoadEnabled && uriSource.Url.Contains("localhost"))
                        {
                            await UpdateLocalCookies("localhost");
                        }
                        else
                        {
                            await PokerApp.Instance.DependencyLocator.Get<IPokerLocalLaunchCookieHelper>()
                                .DisablePokerLocalLaunchCookies();
                        }
                    }
                }

                // Runs after either cookie branch has completed, and also for non-URL sources.
                WebView?.OnRefreshCookies();
            });
        }

        /// <summary>
        /// Order matters: a logged-out user's localhost cookies are cleared before native cookies
        /// are set for the host, and a logged-in user's native cookies are copied to localhost only
        /// after that set.
        /// </summary>
        private async Task UpdateLocalCookies(string host)
        {
            var localLaunchManager = PokerApp.Instance.DependencyLocator.Get<IPokerLocalLaunchManager>();
            var isLoggedIn = PokerApp.Instance.DependencyLocator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().IsLoggedIn;

            if (!isLoggedIn)
            {
                await localLaunchManager.ClearLocalhostCookies();
            }
            PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().SetNativeCookiesForUri(host);
            if (isLoggedIn)
            {
                await localLaunchManager.CopyNativeCookiesToLocalhost();
            }
        }
    }
}
