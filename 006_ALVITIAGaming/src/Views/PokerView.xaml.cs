/*
 * Hosts the poker lobby in a web view and decides at startup whether the lobby is served from
 * locally prepared assets or from the remote poker base address. The constructor resolves its
 * services and starts a background task. That task prepares local files, checks a minimum asset
 * version and, if both pass, starts the local servers. The chosen address then goes back to the
 * main thread, where LoadWebView builds the web view, loading indicator and navigation handlers.
 * Login, logout, experiment-completed and refresh messages refresh cookies and reload the page.
 * Relaunch and CloseProcesses tear down and restart the local servers, and the service banner sits
 * in grid row 0 above the web view in row 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using ALVITIA.Gaming.Misc;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Misc;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.WebViewIntegration;
using FendeFen.EventTracker.Xamarin.Impl;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Poker;
using ALVITIA.Poker.LocalLaunch;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.LocalLaunch.Logging;
using ALVITIA.Poker.Services;
using ALVITIA.Poker.Tracking;
using Plugin.StoreReview;
using Xamarin.Essentials;
using Xamarin.Forms;
using AppStorageSettingKey = ALVITIA.Native.Misc.AppStorageSettingKey;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// Content is always _layout, which may hold a debug log bar at index 0 and, once a web view
    /// has been built, _contentGrid.
    /// </summary>
    public class PokerView : ContentView
    {
        /// <summary>
        /// Replaced by every successful LoadWebView call and null until the first one, so every use
        /// elsewhere is guarded against null.
        /// </summary>
        public BaseWebView WebView;
		/// <summary>
		/// Only read inside LoadWebView, so it must be set before a load or relaunch to reach the
		/// page as the "entryPointUrl" parameter.
		/// </summary>
		public string EntryPointUrl;

        public Uri PokerBaseUri { get; }

        private readonly IAuthenticationModule _authenticationModule;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IPokerLocalLaunchManager _localLaunchManager;
        private readonly IPokerEventTrackingService _pokerEventTrackingService;
        private readonly IGeolocationService _geolocationService;
        private readonly IAppStorage _appStorage;
        /// <summary>
        /// Written from background tasks; true only when local files were prepared and the minimum
        /// version check passed.
        /// </summary>
        private bool _localAssetsLoaded;

        private readonly Grid _contentGrid;
        private PokerViewModel _viewModel;
        private PokerServiceBannerView _pokerServiceBannerView;
        private readonly StackLayout _layout;
        private string _gch;
        private bool _isLoading;
        private readonly ActivityIndicator _activityIndicator;

        /// <summary>
        /// Bound to one web view instance; LoadWebView detaches the previous handler before
        /// creating one for the new web view.
        /// </summary>
        private PokerCookieHandler _pokerCookieHandler;
        
        public PokerView()
        {
            _contentGrid = new Grid();
            _layout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            _isLoading = true;
            // One indicator instance is reused across loads; it overlays the web view until the
            // first navigation finishes and is then removed.
            _activityIndicator = new ActivityIndicator()
            {
                IsRunning = true,
                IsEnabled = true,
                Color = Color.White,
                HeightRequest = 30,
                WidthRequest = 30,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };

            NavigationPage.SetBackButtonTitle(this, "");

            var isPokerLocalLoadAndDebugEnabled = PokerFeatureStatusManager.IsLocalLoadDebugEnabled;

            _authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();
            _gamingNetworkEngine = App.DependencyLocator.Get<IGamingNetworkEngine>();
            _localLaunchManager = App.DependencyLocator.Get<IPokerLocalLaunchManager>();
            _pokerEventTrackingService = App.DependencyLocator.Get<IPokerEventTrackingService>();
            _appStorage = App.DependencyLocator.Get<IAppStorage>();
            _geolocationService = App.DependencyLocator.Get<IGeolocationService>();
            PokerBaseUri = App.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri;

            // Row 0 sizes to the service banner; row 1 takes the remaining height for the web view
            // and the indicator placed on top of it.
            _contentGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            _contentGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            // The grid is not attached yet; LoadWebView adds it to _layout only when a web view is
            // actually built.
            Content = _layout;

            _authenticationModule.LoggedOut += UpdateData;
            _authenticationModule.LoggedIn += UpdateData;

            // Asset preparation runs off the UI thread. launchUri starts as PokerBaseUri, so any
            // exception falls back to the remote lobby and is reported as a launch failure, while
            // the web view is still built on the main thread.
            Task.Run(async () =>
            {
                var launchUri = PokerBaseUri;
                try
                {
                    launchUri = await LoadLocalAssetsAndLaunchUri();
                }
                catch (Exception e)
                {
                    _localAssetsLoaded = false;
                    _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.LobbyApp, PokerLaunchKPIEvents.POKER_LAUNCH_FAILURE, e, "");
                }

                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    LoadWebView(launchUri);
                });
            });

            SafeMessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.RefreshPokerLobby.ToString(), OnForcePokerLobbyRefresh);
            // The experiment-completed message's string payload is ignored; it triggers the same
            // refresh as a login state change.
            SafeMessagingCenter.Subscribe<Application, string>(this, MessagingCenterKeys.SetExperimentCompleted.ToString(), (app, siteExp) => UpdateData(app, null));

            if (isPokerLocalLoadAndDebugEnabled)
            {
                var logStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };

                var refreshBtn = new Button
                {
                    Text = "Open Poker Local Launch Logs",
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Padding = 5,
                    BackgroundColor = Color.Red,
                    TextColor = Color.Navy,
                    FontSize = 12,
                    HeightRequest = 20,
                };
                refreshBtn.Clicked += OnOpenLocalLaunchLogsButtonClickedAsync;

                logStackLayout.Children.Add(refreshBtn);

                // Inserted at index 0 so the debug button stays above the content grid that
                // LoadWebView appends later.
                _layout.Children.Insert(0, logStackLayout);
            }

            if (PokerFeatureStatusManager.IsLobbyLocalLoadEnabled)
            {
                // Cookie changes reported by the local launch manager refresh the web view only
                // when the lobby is set to load locally.
                _localLaunchManager.CookiesReceived += RefreshCookies;
            }
        }

        /// <summary>
        /// The finalizer mirrors the constructor and LoadWebView subscriptions, detaching each
        /// handler that was attached.
        /// </summary>
        ~PokerView()
        {
            _authenticationModule.LoggedOut -= UpdateData;
            _authenticationModule.LoggedIn -= UpdateData;

            if(_pokerCookieHandler != null)
            {
                _gamingNetworkEngine.CookiesReceived -= _pokerCookieHandler.CookiesReceived;
            }

            if (PokerFeatureStatusManager.IsLobbyLocalLoadEnabled)
            {
                _localLaunchManager.CookiesReceived -= RefreshCookies;
            }

            SafeMessagingCenter.Unsubscribe<Application, string>(this, MessagingCenterKeys.SetExperimentCompleted.ToString());
            SafeMessagingCenter.Unsubscribe<Application>(this, DKGamingMessagingCenterKeys.RefreshPokerLobby.ToString());
        }

        private async Task<bool> LoadLocalAssetsAsync()
        {
            // Short-circuits: when local load is off, PrepareLocalPokerFiles is never called and
            // the result is false.
            return PokerFeatureStatusManager.IsLocalLoadEnabled && await _localLaunchManager.PrepareLocalPokerFiles();
        }

        private async void OnOpenLocalLaunchLogsButtonClickedAsync(object sender, EventArgs e)
        {
            // Returns silently when no launch log has been recorded; otherwise it copies the full
            // log to the clipboard and shows the error log, or "NO ERRORS" when that log is an
            // empty string.
            if (!Application.Current.Properties.ContainsKey("PokerLocalLaunchLogs"))
            {
                return;
            }

            await Clipboard.SetTextAsync(Application.Current.Properties["PokerLocalLaunchLogs"].ToString());
            if (Application.Current.Properties["PokerLocalLaunchErrorLogs"].ToString() == "")
            {
                await Application.Current.MainPage.DisplayAlert("Copied All Logs", "NO ERRORS", "Dismiss");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Copied All Logs", Application.Current.Properties["PokerLocalLaunchErrorLogs"].ToString(), "Dismiss");
            }
        }

        /// <summary>
        /// Starts both the lobby and game asset servers, but only the lobby's address is used. A
        /// null lobby address, or the lobby local-load flag being off, yields PokerBaseUri.
        /// </summary>
        private Uri StartLocalWebServerIfiOSAndEnabled()
        {
            if (PokerFeatureStatusManager.IsLobbyLocalLoadEnabled)
            {
                var schemeUri = _localLaunchManager.TryLocalLaunch(PokerAssetType.LobbyApp);
                _localLaunchManager.TryLocalLaunch(PokerAssetType.GameAssets);

                return schemeUri ?? PokerBaseUri;
            }

            return PokerBaseUri;
        }

        /// <summary>
        /// Example: files prepare successfully (true) but the version check fails (false), so true
        /// &amp; false leaves _localAssetsLoaded false and the remote PokerBaseUri is returned.
        /// With local load off, preparation is skipped and the check never runs.
        /// </summary>
        private Task<Uri> LoadLocalAssetsAndLaunchUri()
        {
            return Task.Run(async () =>
            {
                var launchUri = PokerBaseUri;

                _localAssetsLoaded = await LoadLocalAssetsAsync();

                if (PokerFeatureStatusManager.IsLocalLoadEnabled)
                {
                    var newMinVersionCheck = await PokerLocalAssetVersionManager.MinAssetVersionCheckAsync();
                    _localAssetsLoaded &= newMinVersionCheck;
                }

                if (_localAssetsLoaded)
                {
                    launchUri = StartLocalWebServerIfiOSAndEnabled();
                }

                return launchUri;
            });
        }

        /// <summary>
        /// Each time the binding context becomes a PokerViewModel, a fresh banner is built in row
        /// 0. The old banner is removed and its dismissal handler is detached from its own view
        /// model, so a dismissal there cannot remove the new banner. A null or other binding
        /// context leaves the old banner in place.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as PokerViewModel;

            Device.BeginInvokeOnMainThread(async () =>
            {
                if (_viewModel == null)
                {
                    return;
                }

                if (_pokerServiceBannerView != null)
                {
                    _contentGrid.Children.Remove(_pokerServiceBannerView);
                    if (_pokerServiceBannerView.BindingContext is PokerViewModel oldViewModel)
                    {
                        oldViewModel.OnServiceBannerDismissed -= DeleteServiceBannerRow;
                    }
                }

                _pokerServiceBannerView = new PokerServiceBannerView();
                _viewModel.OnServiceBannerDismissed += DeleteServiceBannerRow;
                _pokerServiceBannerView.BindingContext = _viewModel;
                _contentGrid.Children.Add(_pokerServiceBannerView, 0, 0);

                await _viewModel.SetServiceNotificationAsync();
            });
        }

        /// <summary>
        /// True only for site hosts that differ from the poker base host and are not "localhost",
        /// and whose full address lacks "rgs"; the Navigating handler then cancels the navigation
        /// and opens the address in a popup. Example: with an environment string "x", only hosts
        /// containing "mirilorx.com" qualify.
        /// </summary>
        private bool ShouldOpenOverLobby(Uri uri)
        {
            var host = uri.Host;
            var env = _gamingNetworkEngine.CurrentEnvironmentString;
            // In production the environment part is dropped. A host then counts as the site when
            // it contains "mirilor.com". In any other environment the environment string is
            // inserted before ".com".
            var envSubString = env == _gamingNetworkEngine.Prod ? string.Empty :  env;
            var isDkHost = host.Contains($"mirilor{envSubString}.com");
            return host != PokerBaseUri.Host && 
                   !"localhost".Equals(host) && 
                   isDkHost && 
                   !uri.AbsoluteUri.Contains("rgs");
        }

        private void LoadWebView(Uri launchUri)
        {
            // When the lobby is to be served from a local address but its server has not launched,
            // no web view is built at all, so the screen keeps whatever it already shows.
            if (PokerFeatureStatusManager.IsLobbyLocalLoadEnabled && launchUri != PokerBaseUri && !_localLaunchManager.Launched(PokerAssetType.LobbyApp))
            {
                return;
            }
            
            // Everything except the banner is removed, so the previous web view and indicator
            // leave row 1 while the banner keeps row 0.
            foreach (var view in _contentGrid.Children.Where(v => !(v is PokerServiceBannerView)).ToList())
            {
                _contentGrid.Children.Remove(view);
            }

            try
            {
                WebView = App.DependencyLocator.Get<DKWebViewFactory>().CreateInstance(launchUri.ToString());

                // Cookies are pushed to the new web view before it is placed in the grid.
                RefreshCookies(this, null);

                if(EntryPointUrl != null)
                {
	                WebView.PageParams.Add("entryPointUrl", EntryPointUrl);
                }

                _contentGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
                _contentGrid.VerticalOptions = LayoutOptions.FillAndExpand;
                // Guards against adding the grid to the layout a second time on reloads.
                if (!_layout.Children.Contains(_contentGrid))
                {
                    _layout.Children.Add(_contentGrid);
                }
                _contentGrid.Children.Add(WebView, 0, 1);
                // Added after the web view in the same cell, so the indicator is drawn over it.
                _contentGrid.Children.Add(_activityIndicator, 0, 1);

                // Every navigation reports a success or a failure KPI, and failures carry the
                // result and URL. The indicator is handled first: after a 400 ms pause it fades
                // out over 250 ms, is hidden and removed. Later navigations find no
                // ActivityIndicator and skip this part.
                WebView.Navigated += (object sender, WebNavigatedEventArgs e) => 
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
	                    if (_contentGrid.Children.Count > 1)
	                    {
                            await Task.Delay(400);
                            var loadingScreen = _contentGrid.Children.FirstOrDefault(x => x is ActivityIndicator);
                            if (loadingScreen != null)
                            {
                                await loadingScreen.FadeTo(0, 250, Easing.CubicInOut);
                                loadingScreen.IsVisible = false;
                                _contentGrid.Children.Remove(_activityIndicator);
                                _isLoading = false;
                            }
                        }

                        if (e.Result == WebNavigationResult.Success)
                        {
                            _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.LobbyApp, PokerLaunchKPIEvents.POKER_LAUNCH_SUCCESS, null, "");
                        }
                        else
                        {
                            _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.LobbyApp, PokerLaunchKPIEvents.POKER_LAUNCH_FAILURE, null, $"{e.Result}_{e.Url}");
                        }
                    });
                };

                WebView.Navigating += (object sender, WebNavigatingEventArgs e) =>
                {
                    // Check if we are local load mode and trying to navigate externally which would likely be a FAQ link
                    if (launchUri.AbsoluteUri.Contains("localhost") &&
                        launchUri.Authority != new Uri(e.Url).Authority &&
                        FeatureManager.IsPokerLobbyExternalRedirectBlockingEnabled())
                    {
                        PokerLocalLaunchLogger.LogError($"[Poker Lobby] ERROR: ATTEMPTED TO NAVIGATE TO EXTERNAL URL {e.Url} THAT COULD LOAD NON-COMPLIANT FILES");
                        e.Cancel = true;
                        return;
                    }

                    // Navigations without a URL are left untouched by the popup check.
                    if (e.Url != null)
                    {
                        var url = new Uri(e.Url);
                        if (ShouldOpenOverLobby(url))
                        {
                            e.Cancel = true;
                            // Cancelling and sending the URL keeps the lobby page loaded while the
                            // target opens in a separate popup.
                            SafeMessagingCenter.Send<Xamarin.Forms.WebView, Uri>(WebView, DKGamingMessagingCenterKeys.OpenWebPopupWithUrl.ToString(), url);
                        }
                    }
                };

                var dkJsBridgeCallbacksHelper = new PokerDkJsBridgeCallbacksHelper(WebView);
                // The bridge callbacks are bound to this web view instance, so they are registered
                // again for each new web view.
                dkJsBridgeCallbacksHelper.RegisterPokerCallbacks(false);

                // The handler is swapped, so network engine cookie events reach only the current
                // web view, never one already removed.
                if (PokerFeatureStatusManager.IsLocalLoadEnabled)
                {
                    if (_pokerCookieHandler != null)
                    {
                        _gamingNetworkEngine.CookiesReceived -= _pokerCookieHandler.CookiesReceived;
                    }
                    _pokerCookieHandler = new PokerCookieHandler(WebView);
                    _gamingNetworkEngine.CookiesReceived += _pokerCookieHandler.CookiesReceived;
                }

                // The root page screen count is only incremented when the registered tracker is
                // the gaming implementation.
                if (App.DependencyLocator.Get<IXamarinTracker>() is GamingXamarinTracker gamingXamarinTracker)
                {
	                gamingXamarinTracker.IncrementRootPageScreenCount(GamingXamarinTracker.RootPage.home_poker);
                }

				_pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.LobbyApp, PokerLaunchKPIEvents.POKER_LAUNCH_INFO, null, "Finished-PokerView_LoadWebView");
            }
            catch(Exception e)
            {
                // Failures are only reported; the grid may already have been cleared above,
                // leaving row 1 without a web view.
                _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.LobbyApp, PokerLaunchKPIEvents.POKER_LAUNCH_FAILURE, e, "");
            }
        }

        /// <summary>
        /// For URL-sourced pages, geolocation is started and cookies are refreshed before
        /// reloading. The site experience setup runs whether or not a web view exists, while the
        /// reload needs one.
        /// </summary>
        private void UpdateData(object sender, EventArgs args)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (WebView != null && this.WebView.Source is UrlWebViewSource)
                {
                    await _geolocationService.StartAsync();
                    RefreshCookies(this, null);
                }

                _localLaunchManager.SetupForActiveSiteExperience(PokerAssetType.LobbyApp);
                WebView?.Reload();
            });
        }

		/// <summary>
		/// Updates the local cookies every time the native cookie store is modified.
		/// </summary>
		private void RefreshCookies(object sender, EventArgs args)
		{
			// The local cookie sync runs only when the page is served from localhost.
			// OnRefreshCookies runs for any existing web view.
			Device.BeginInvokeOnMainThread(async () =>
			{
				if (WebView is not null
				    && WebView.Source is UrlWebViewSource urlSource
				    && new Uri(urlSource.Url) is Uri uri
				    && uri.AbsoluteUri.Contains("localhost"))
				{
					await UpdateLocalCookies(uri.Host);
				}

				WebView?.OnRefreshCookies();
			});
		}

        /// <summary>
        /// Forces a poker lobby refresh by reloading the web view.
        /// </summary>
        private void OnForcePokerLobbyRefresh(Application obj)
        {
            // RefreshCookies only queues its work on the main thread, so when this runs on the
            // main thread the Reload call is issued before that queued cookie update executes.
            RefreshCookies(this, null);
            WebView?.Reload();
        }

        /// <summary>
        /// Close and reload the LobbyApp and GameAssets servers on a background thread.
        /// </summary>
        public Task Relaunch()
        {
            // The returned task completes only after LoadWebView has run on the main thread, not
            // when the background work ends.
            var taskCompletionSource = new TaskCompletionSource<bool>();

            Task.Run(async () =>
            {
                var launchUri = PokerBaseUri;
                try
                {
                    // Files are prepared again only when a forced remount is set. Otherwise the
                    // previous _localAssetsLoaded is reused and AND-ed with a fresh version check,
                    // so once false it stays false until a remount succeeds.
                    if (_appStorage.GetSetting<bool>(AppStorageSettingKey.ForcePokerAssetRemount))
                    {
                        _localAssetsLoaded = await LoadLocalAssetsAsync();
                    }

                    if (PokerFeatureStatusManager.IsLocalLoadEnabled)
                    {
                        var newMinVersionCheck = await PokerLocalAssetVersionManager.MinAssetVersionCheckAsync();
                        _localAssetsLoaded &= newMinVersionCheck;
                    }
                    
                    // Running servers are dismantled before new ones are started, so each asset
                    // type has at most one launch active.
                    if (_localAssetsLoaded)
                    {
                        if (_localLaunchManager.Launched(PokerAssetType.LobbyApp))
                        {
                            _localLaunchManager.Dismantle(PokerAssetType.LobbyApp);
                        }

                        if (_localLaunchManager.Launched(PokerAssetType.GameAssets))
                        {
                            _localLaunchManager.Dismantle(PokerAssetType.GameAssets);
                        }

                        launchUri = StartLocalWebServerIfiOSAndEnabled();
                    }
                }
                catch (Exception e)
                {
                    // Any failure resets to the remote lobby, so LoadWebView still runs and the
                    // returned task still completes.
                    _localAssetsLoaded = false;
                    launchUri = PokerBaseUri;
                    _pokerEventTrackingService.TrackAssetLaunchKPI(PokerAssetType.LobbyApp, PokerLaunchKPIEvents.POKER_LAUNCH_FAILURE, e, "");
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    LoadWebView(launchUri);
                    taskCompletionSource.TrySetResult(true);
                });
            });

            return taskCompletionSource.Task;
        }

		public void CloseProcesses()
		{
            // Asset mounting is cancelled only under a forced remount; each server is dismantled
            // only if it reports being launched. The web view itself is left in place.
            if (_appStorage.GetSetting<bool>(AppStorageSettingKey.ForcePokerAssetRemount))
			{
                _localLaunchManager.CancelAssetMounting();
			}

			if (_localLaunchManager.Launched(PokerAssetType.LobbyApp))
			{
				_localLaunchManager.Dismantle(PokerAssetType.LobbyApp);
			}

			if (_localLaunchManager.Launched(PokerAssetType.GameAssets))
			{
				_localLaunchManager.Dismantle(PokerAssetType.GameAssets);
			}
		}

        /// <summary>
        /// Order matters: when logged out, localhost cookies are cleared first so no stale session
        /// is carried over. The launch helper then updates its cookies, native cookies are set for
        /// the host, and finally native cookies are copied to localhost.
        /// </summary>
        private async Task UpdateLocalCookies(string host)
        {
			if (!_authenticationModule.IsLoggedIn)
	        {
		        await _localLaunchManager.ClearLocalhostCookies();
	        }
	        await App.DependencyLocator.Get<IPokerLocalLaunchCookieHelper>().UpdatePokerLocalLaunchCookies();
            App.DependencyLocator.Get<IGamingNetworkEngine>().SetNativeCookiesForUri(host);
	        await _localLaunchManager.CopyNativeCookiesToLocalhost();
        }

        private void DeleteServiceBannerRow(object sender, EventArgs args)
        {
            // The field keeps pointing at the removed banner, so the next binding context change
            // can still detach its dismissal handler.
            _contentGrid.Children.Remove(_pokerServiceBannerView);
        }
    }
}
