/*
 * Hosts the pools web content inside a view. A web view is obtained from a factory and its source
 * is bound to the view model's BaseUrl. Named native callbacks let the page request deeplinks,
 * permission checks, login, reload and deposits. When the binding context becomes a
 * PoolsPageViewModel, the view hands it commands for reloading, returning to the lobby and pushing
 * a cookie value into the page, so the view model drives the web view without holding it.
 * LoadWebView runs again on lobby navigation and on refresh requests, replacing the web view and
 * re-registering its callbacks.
 */
using System;
using ALVITIA.Gaming;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using FendeFen.EventTracker;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

namespace ALVITIA.Pools.Views
{
    public partial class PoolsView : ContentView
    {
        private IUserProfileModule _userProfileModule;
        private PoolsPageViewModel _viewModel;
        /// <summary>
        /// Replaced by every LoadWebView call, so handlers and commands act on the most recently
        /// created instance.
        /// </summary>
        private DKWebView _webView;
        private bool _webViewLoaded;
        private StackLayout _webViewStack;
        private Command<object> _overrideAddBet;

        public PoolsView()
        {
            InitializeComponent();

            LoadWebView();
        }

        private void LoadWebView()
        {
            _userProfileModule = PoolsApp.Instance.DependencyLocator.Get<IUserProfileModule>();

            // Each call builds a fresh web view, places it in the content slot, and wires
            // Navigated and the native callbacks before refreshing cookies.
            _webView = PoolsApp.Instance.DependencyLocator.Get<PoolsWebviewFactory>().CreateInstance(null);
            _webView.SetBinding(WebView.SourceProperty, nameof(PoolsPageViewModel.BaseUrl));
            webViewContentView.Content = _webView;

            _webView.HorizontalOptions = LayoutOptions.Fill;
            _webView.VerticalOptions = LayoutOptions.FillAndExpand;

            _webView.Navigated += OnNavigated;
            RegisterWebviewCallbacks();
           _webView.OnRefreshCookies();
        }

        public void Dispose()
        {
            _webView.Navigated -= OnNavigated;
            (BindingContext as PoolsPageViewModel)?.Unsubscribe();
        }

        /// <summary>
        /// Each name is a message the page can send; the typed registrations give the handler an
        /// argument of that type.
        /// </summary>
        private void RegisterWebviewCallbacks()
        {
            _webView.RegisterNativeCallback<string>("OPEN_DEEPLINK", OpenDeeplink);
           _webView.RegisterNativeCallback<CorrectiveActionsMessageArgs>("CORRECTIVE_ACTIONS", PerformCorrectiveActions);
            _webView.RegisterNativeCallback<string>("ATTEMPT_LOGIN", AttemptLogin);
            _webView.RegisterNativeCallback("RELOAD_WEBVIEW", RefreshWebview);
            _webView.RegisterNativeCallback<DepositFundsArgs>("DEPOSIT", GoToDeposit);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as PoolsPageViewModel;

            if (_viewModel != null)
            {
                // Rebinds Source once the view model is known, so changes to BaseUrl drive
                // navigation.
                _webView.SetBinding(WebView.SourceProperty, nameof(_viewModel.BaseUrl));
                _viewModel.ReloadWebview =
                    new Command(() =>
                    {
                        ReloadWebview();
                    });
                _viewModel.NavigateToLobby = new Command(() =>
                {
                    NavigateToLobby();
               });
                _viewModel.UpdateGchCookieInWebview = new Command((value) =>
                {
                    if (_webView != null)
                    {
                        // JavaScript evaluation is marshalled to the main thread, and any
                        // exception from it is swallowed so a failed cookie update does not
                        // surface.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            try
                            {
                                _webView.EvalJavascriptFunction("setGchCookie", value);
                            }
                            catch
                            {
                                // ignored
                            }
                        });
                    }
                });
            }
        }

        private void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            _webViewLoaded = true;
            // Any completed navigation ends the loading state; IsLoading and IsNotLoading are
            // always set as opposites.
            _viewModel.IsLoading = false;
            _viewModel.IsNotLoading = true;
        }

        public void NavigateToLobby()
        {
            if (_webView != null)
            {
                // Recreates the web view first, then points it at the URL the view model builds
                // from an empty string.
                LoadWebView();

                _webView.Source = _viewModel.BuildUrlFromLogin("");
            }
        }

        public void ReloadWebview()
        {
           if (_webView != null)
           {
               _webView.Source = _viewModel.BaseUrl;
           }
        }

        private async void OpenDeeplink(string deeplink)
        {
            // Links containing this event scheme stay in the app through the gaming navigation
            // context. Any other link is parsed as a Uri and handed to the system launcher only
            // when something reports it can open it.
            if (deeplink.Contains("dksb://sb/event"))
            {
                PoolsApp.Instance.DependencyLocator.Get<IGamingNavigationContext>().OpenDeeplink(deeplink, "");
            }
            else
            {
                var uri = new Uri(deeplink);
        
                if (await Launcher.CanOpenAsync(uri))
                {
                    await Launcher.OpenAsync(uri);
                }
            }
        }

        private async void PerformCorrectiveActions(CorrectiveActionsMessageArgs args)
        {
            var isActionAllowed = await App.DependencyLocator.Get<IPermissionStateHelper>().IsUserActionPermitted(PermissionState.NotLoggedInWarning, "Pools", false, false, false, true, "DefaultContext", false, args.Type);
            // When the user is not permitted to act, the page steps back one entry in its history.
            if (!isActionAllowed)
            {
                _webView.GoBack();
            }
        }

        private async void AttemptLogin(string url)
        {
            var loginResult = await App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin(Application.Current as App, "Pools", false);

            // A successful login loads the URL built from the requested one; a failed login falls
            // back to the lobby.
            if (loginResult)
            {
                _webView.Source = _viewModel.BuildUrlFromLogin(url);
            }
            else
            {
                NavigateToLobby();
            }
        }

        private void RefreshWebview()
        {
           // Rebuilding happens only when the view model flags it, and the flag is cleared so
           // later reload requests only refresh cookies.
           if (_viewModel?.NeedsRefresh is true)
           {
               LoadWebView();
               _viewModel.NeedsRefresh = false;
           }    

           _webView?.OnRefreshCookies();
        }

        private async void GoToDeposit(DepositFundsArgs args)
        {
            // The balance is read before and after the deposit flow so the tracked amount is the
            // difference. For example, 20 before and 70 after gives newBalance 70 and an amount of
            // 50; a missing balance counts as 0.
            var userProfile = await _userProfileModule.UpdateAndGetUserInfoAsync();
            var balance = userProfile.SportsbookBalanceOptional ?? 0;

            var addFundsSuccessful = await App.DependencyLocator.Get<ISecureDepositHelper>().GoToDeposit(args.BalanceNeeded);
            if (addFundsSuccessful)
            {
                userProfile = await _userProfileModule.UpdateAndGetUserInfoAsync();
                var newBalance = userProfile.SportsbookBalanceOptional ?? 0;

                var parameters = TrackingUtility.CreateDepositEventParameters("add_funds", "pools_pick_selection", args.PoolKey, newBalance, newBalance - balance);

                _viewModel.TrackEvent(parameters);

                // Tells the page the deposit succeeded, and only after the event has been tracked.
                await _webView.EvaluateJavaScriptAsync("setSuccessfulDeposit();");
            }
        }
    }

    /// <summary>
    /// A BaseWebView subclass that forwards its configuration and passes false as the base
    /// constructor's second argument.
    /// </summary>
    public class Webview : BaseWebView
    {
        public Webview(IConfigureBaseWebView configure) : base(configure, false)
        {
        }
    }
}
