/*
 * Launches casino games on iOS from locally stored zip bundles and reacts when such a launch goes
 * wrong. GetODRGameViewAsync looks for a bundle in up to three places in turn: an HWS file, a
 * reused cached resource, then a fresh resource request. It unzips the bundle through the game's
 * ILocalGameManager into a Content folder under the personal folder and returns a web view pointed
 * at the resulting URI, while SGD providers get a separate launcher view instead. Messages
 * carrying the loaded page's HTML are then matched against configured error patterns, which can
 * trigger page reloads, one bundle refetch, or dismissal with an alert. Retry state lives in two
 * fields that ResetRetryVariables clears, and the caller sets the current page, selected game,
 * launch type and dismiss action through properties before these paths run.
 */
using ALVITIA.Gaming.Networking;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Casino.Services;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;
using Xamarin.Forms;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Native;
using Xamarin.Essentials;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Views;
using ALVITIA.Casino.Views.GameWebViewPage;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager;
using ALVITIA.Inf.Native.Interfaces;
using System;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Casino.Utilities;
using ALVITIA.Ident.Location.Tracking;
using ALVITIA.Casino.DataStores.AppDataStore;
using AppDataStoreKey = ALVITIA.Casino.DataStores.AppDataStore.AppDataStoreKey;

namespace ALVITIA.Casino.Coordinators
{
    public class ODRGameCoordinator : IODRGameCoordinator
    {
        //Dependency Private Properties
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly ILogService _logService;
        private readonly INavigationService _navigationService;
        private readonly ISessionService _sessionService;
        private readonly IBrazeService _brazeService;
        /// <summary>
        /// Unlike the other dependencies this is not a constructor parameter; the constructor
        /// resolves it from _dependencyService and does not check it for null, which is why some
        /// callers reach it through ?..
        /// </summary>
        private readonly IGameLaunchRemoteLogger _odrGameLaunchRemoteLogger;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IVersionTracking _versionTracking;
        private readonly IDependencyService _dependencyService;
        private readonly IHWSLocalGameManager _hwsLocalGameManager;
        private readonly IAppInformation _appInformation;
        private readonly IODRResourceReuseCoordinator _odrResourceReuseCoordinator;
        private readonly IPermissionStateHelper _permissionStateHelper;
        private readonly IGeoLocationKPITracker _geoLocationKPITracker;
        private readonly IAppDataStore _appDataStore;

        //Mutable Private Properties
        private readonly string _odrGameUnzipLocation = (System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "/Content/");
        /// <summary>
        /// Set as soon as LaunchWithRefetchedBundleAsync starts, so HTML errors with refetchFlag
        /// trigger at most one refetch until ResetRetryVariables clears it; later matching errors
        /// go to dismissal instead.
        /// </summary>
        private bool _isRefetchTried = false;
        /// <summary>
        /// Reload attempts per configured HTML error, keyed by that error's index in
        /// LogParseConfig.HTMLErrors rather than by game, with entries created as 0 while the HTML
        /// check walks the list. With maxGameRelaunchAttempts of 2, the first two matches of error
        /// 0 reload the page and raise its count to 1 and then 2, and the third match moves on to
        /// refetch or dismissal.
        /// </summary>
        private Dictionary<int, int> _gameAutoReloadAttemptCount = new Dictionary<int, int>();

        /// <summary>
        /// Every injected dependency is required, and a null one throws ArgumentNullException
        /// naming that parameter. The constructor also wires three listeners: the private
        /// GameReturnedBackToLobby event to the dismiss handler, plus messaging-center
        /// subscriptions for SGD framework launch failures and for HTML reported by the resource
        /// manager.
        /// </summary>
        public ODRGameCoordinator(
            ICasinoConfiguration casinoConfiguration,
            IEventTrackingService eventTrackingService,
            ILogService logService,
            INavigationService navigationService,
            ISessionService sessionService,
            IGamingNetworkEngine networkEngine,
            IBrazeService brazeService,
            IDeviceInfo deviceInfo,
            IVersionTracking versionTracking,
            IDependencyService dependencyService,
            IAppInformation appInformation,
            IHWSLocalGameManager hwsLocalGameManager,
            IODRResourceReuseCoordinator odrResourceReuseCoordinator,
            IPermissionStateHelper permissionStateHelper,
            IGeoLocationKPITracker geoLocationKPITracker,
            IAppDataStore appDataStore)
        {
            _casinoConfiguration = casinoConfiguration ?? throw new System.ArgumentNullException(nameof(casinoConfiguration));
            _eventTrackingService = eventTrackingService ?? throw new System.ArgumentNullException(nameof(eventTrackingService));
            _logService = logService ?? throw new System.ArgumentNullException(nameof(logService));
            _navigationService = navigationService ?? throw new System.ArgumentNullException(nameof(navigationService));
            _sessionService = sessionService ?? throw new System.ArgumentNullException(nameof(sessionService));
            _networkEngine = networkEngine ?? throw new System.ArgumentNullException(nameof(networkEngine));
            _brazeService = brazeService ?? throw new System.ArgumentNullException(nameof(brazeService));
            _deviceInfo = deviceInfo ?? throw new System.ArgumentNullException(nameof(deviceInfo));
            _versionTracking = versionTracking ?? throw new System.ArgumentNullException(nameof(versionTracking));
            _dependencyService = dependencyService ?? throw new System.ArgumentNullException(nameof(dependencyService));
            _hwsLocalGameManager = hwsLocalGameManager ?? throw new System.ArgumentNullException(nameof(hwsLocalGameManager));
            _appInformation = appInformation ?? throw new System.ArgumentNullException(nameof(appInformation));
            _odrResourceReuseCoordinator = odrResourceReuseCoordinator ?? throw new System.ArgumentNullException(nameof(odrResourceReuseCoordinator));
            _permissionStateHelper = permissionStateHelper ?? throw new System.ArgumentNullException(nameof(permissionStateHelper));
            _geoLocationKPITracker = geoLocationKPITracker ?? throw new System.ArgumentNullException(nameof(geoLocationKPITracker));
            _appDataStore = appDataStore ?? throw new System.ArgumentNullException(nameof(appDataStore));

            // GetGameWebView hands this event's delegate to the web view factory, so subscribing
            // here before any web view is created is what lets a web view's return to lobby reach
            // OnGameReturnedToLobbyAsync.
            GameReturnedBackToLobby += OnGameReturnedToLobbyAsync;
            _odrGameLaunchRemoteLogger = _dependencyService.Get<IGameLaunchRemoteLogger>();

            // The message key comes from configuration, so this handler fires only for messages
            // sent under that same configured key.
            SafeMessagingCenter.Subscribe<ODRGameLaunchFailedEventArgs>(this, _casinoConfiguration.CasinoODRSGDFrameworkErrorMessagingCenterKey, HandleCasinoODRSGDFrameworkErrorMessageAsync);
            // Keyed by the name of the HTMLCheck member; the sender is ignored and the string
            // payload is the page's HTML.
            SafeMessagingCenter.Subscribe<object, string>(this, ResourceManagerMessagingCenterKeys.HTMLCheck.ToString(), HandleResourceManagerHTMLCheckEventMessageAsync);
        }

        /// <summary>
        /// Returns true only after an update-app alert was shown and answered. It acts only when
        /// IsMinVersionCheckRequired holds. A game with no resource tag gets the new-game text, and
        /// a tagged game whose local asset version is not compatible with the configured version
        /// gets the outdated-game text. In every other case it returns false without an alert.
        /// </summary>
        public async Task<bool> DisplayMinVersionUpdateAppAlert(Game game)
        {
            if (IsMinVersionCheckRequired(game))
            {
                if (!string.IsNullOrEmpty(_casinoConfiguration.GetODRGameResourceTag(game)))
                {
                    if (!game.IsLocalGameAssetVersionCompatible(_casinoConfiguration.GetODRGameVersion(game)))
                    {
                        await DisplayUpdateAppAlertAsync(game, isNewGame: false);
                        return true;
                    }
                }
                else
                {
                    await DisplayUpdateAppAlertAsync(game, isNewGame: true);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// All five conditions must hold: the platform is iOS, both configuration switches are on,
        /// the game declares provider assets, and the provider is not SGD, since SGD games go to
        /// the separate launcher view.
        /// </summary>
        private bool IsMinVersionCheckRequired(Game game)
        {
            return (_deviceInfo.Platform == DevicePlatform.iOS
               && _casinoConfiguration.DoLaunchODRGames
               && _casinoConfiguration.DoNativeGamesFiltering
               && game.HasProviderGameAssets
               && !GameProviders.IsProviderSGD(game.Provider));
        }

        /// <summary>
        /// Tracks the alert being shown, waits for the user's answer, then tracks the choice using
        /// the same property dictionary, so the later events carry the game, user and version
        /// fields of the first plus the selection. Choosing update opens AppUpdateURI only if the
        /// launcher reports it can be opened; cancelling only records the choice.
        /// </summary>
        public async Task DisplayUpdateAppAlertAsync(Game game, bool isNewGame)
        {
            string gameSubtext = string.Empty;
            string sourceApp = "Casino";
            // sourceApp is the single format argument of both body texts, and the second body
            // string is appended after a space.
            gameSubtext = isNewGame ? string.Format(Strings.DisplayUpdateAppAlertBodyNewGame, sourceApp) : string.Format(Strings.DisplayUpdateAppAlertBodyOutdatedGame, sourceApp);

            Dictionary<string, object> eventProps = new Dictionary<string, object>();
            eventProps["gameID"] = game.Guid;
            eventProps["gameName"] = game.Name;
            // A missing session gives a null user key rather than an exception.
            eventProps["userKey"] = _sessionService.Session?.UserKey;
            // Time first and then date, both taken in UTC and formatted with the current culture's
            // short patterns.
            eventProps["timestamp"] = $"{DateTime.UtcNow.ToShortTimeString()} UTC, {DateTime.UtcNow.ToShortDateString()}";
            eventProps["AppVersion"] = _versionTracking.CurrentVersion;
            eventProps["eventInfo"] = "UpdateAppAlertDisplayed";
            _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.Embedded_Casino_Games, eventProps);

            var result = await _navigationService.TopPage.DisplayAlert(Strings.DisplayUpdateAppAlertTitle, $"{gameSubtext} {Strings.DisplayUpdateAppAlertBody2}", Strings.DisplayUpdateAppAlertConfirmText, Strings.DisplayUpdateAppAlertCancelText);

            if (result)
            {
                eventProps["selection"] = "Update";
                // The update branch refreshes the timestamp to the moment of the answer; the
                // cancel branch keeps the one recorded when the alert was shown.
                eventProps["timestamp"] = $"{DateTime.UtcNow.ToShortTimeString()} UTC, {DateTime.UtcNow.ToShortDateString()}";
                eventProps["eventInfo"] = "UpdateApp";
                _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.Embedded_Casino_Games, eventProps);
                var uriString = _casinoConfiguration.AppUpdateURI;
                Uri uri = new Uri(uriString);
                // The update URI is opened only when the launcher reports it can be opened;
                // otherwise nothing further happens.
                if (await Launcher.CanOpenAsync(uri))
                {
                    await Launcher.OpenAsync(uri);
                }
            }
            else
            {
                eventProps["selection"] = "Cancel";
                eventProps["eventInfo"] = "UpdateAppAlertSelection";
                _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.Embedded_Casino_Games, eventProps);
            }
        }

        /// <summary>
        /// Releases the resource request and clears the unzip folder after a game, but only on iOS
        /// with ODR launching on and only for games that have a resource tag. Remote logs are sent
        /// before the cleanup when their feature flag is on. Any exception is caught and dropped,
        /// so a caller never sees a cleanup failure.
        /// </summary>
        public void ODRGameCleanup(Game game)
        {
            if (_deviceInfo.Platform == DevicePlatform.iOS
                && (_casinoConfiguration.DoLaunchODRGames))
            {
                try
                {
                    if (!string.IsNullOrEmpty(_casinoConfiguration.GetODRGameResourceTag(game)))
                    {
                        // The request is removed before the launcher lookup, so it is released
                        // even when the game has no launcher.
                        DependencyService.Get<IResourceRequestManager>().RemoveResourceRequest();

                        var localGameLauncher = _casinoConfiguration.GetODRGameLauncher(game);

                        if (localGameLauncher != null)
                        {
                            if (FeatureManager.IsCasinoODRKibanaLogsEnabled())
                            {
                                _odrGameLaunchRemoteLogger.SendODRKibanaLogs();
                            }

                            localGameLauncher.CleanUp(_odrGameUnzipLocation);
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Runs for each HTML snapshot the resource manager posts. It walks the configured errors
        /// in order, acts on the first one whose content appears in the page, then returns. If no
        /// config is loaded or nothing matches, the launch is logged as a success. Errors with
        /// restartFlag reload the page up to maxGameRelaunchAttempts times; after that, or at once
        /// for other errors, the failure is logged and the bundle is either refetched once or the
        /// game is dismissed.
        /// </summary>
        public async void HandleResourceManagerHTMLCheckEventMessageAsync(object sender, string webViewContent)
        {
            try
            {
                if (_casinoConfiguration.LogParseConfig != null)
                {
                    // The index i doubles as the key into _gameAutoReloadAttemptCount, so counts
                    // stay tied to positions in the configured list.
                    for (int i = 0; i < _casinoConfiguration.LogParseConfig.HTMLErrors.Count(); i++)
                    {
                        if (!_gameAutoReloadAttemptCount.ContainsKey(i))
                        {
                            _gameAutoReloadAttemptCount[i] = 0;
                        }

                        var currHTMLError = _casinoConfiguration.LogParseConfig.HTMLErrors[i];
                        // Plain case-sensitive substring match against the whole page; a null
                        // payload throws here and the outer catch only logs it.
                        if (webViewContent.Contains(currHTMLError.htmlContent))
                        {
                            _logService.Log("Found known Game Web View HTML Error! " + currHTMLError.name);
                            if (currHTMLError.restartFlag)
                            {
                                // Strictly less than: with maxGameRelaunchAttempts of 0 the first
                                // match skips reloading and goes straight to logging and refetch
                                // or dismissal.
                                if (_gameAutoReloadAttemptCount[i] < currHTMLError.maxGameRelaunchAttempts)
                                {
                                    _gameAutoReloadAttemptCount[i]++;
                                    _odrGameLaunchRemoteLogger.TrackODRLaunchEvent("ODR launch Retry", $"HTML error: {currHTMLError.name}, retry attempt #{_gameAutoReloadAttemptCount[i]}", EventTrackingService.CasinoEventTrackingKeys.ODR_LAUNCH_INFO);
                                    _logService.Log($"Retrying game launch, attempt ({_gameAutoReloadAttemptCount[i]})");
                                    // Only these two page types can be reloaded; with any other or
                                    // a null CurrentGameWebPage the count still rises but no
                                    // reload happens.
                                    if (CurrentGameWebPage is FreeCreditsGameWebPage freeCreditsGameWebPage)
                                    {
                                        freeCreditsGameWebPage.ReloadWebView();
                                    }
                                    else if (CurrentGameWebPage is GameWebViewPage gameWebViewPage)
                                    {
                                        gameWebViewPage.ReloadWebView();
                                    }
                                }
                                else
                                {
                                    // Reached once reloads are used up. It reads SelectedGame, so
                                    // that property must already be set, or the exception lands in
                                    // the outer catch.
                                    _brazeService.LogCustomEvent("GameWebViewHTMLError", new Dictionary<string, dynamic> {
                                        { "ReloadCount", _gameAutoReloadAttemptCount[i] },
                                        { "HTMLErrorType", currHTMLError.name },
                                        { "GameName", SelectedGame.Name },
                                        { "GameId", SelectedGame.ProviderGameId},
                                        { "ProviderName", SelectedGame.Provider},
                                        { "SiteExperience", _casinoConfiguration.ActiveSiteExperience },
                                    });

                                    // A null URI from the refetch still reloads the page, which
                                    // then keeps its old source.
                                    if (!_isRefetchTried && currHTMLError.refetchFlag)
                                    {
                                        Uri uri = await LaunchWithRefetchedBundleAsync();
                                        if (CurrentGameWebPage is FreeCreditsGameWebPage freeCreditsGameWebPage)
                                        {
                                            if (uri != null)
                                            {
                                                freeCreditsGameWebPage.WebView.Source = uri;
                                            }

                                            freeCreditsGameWebPage.ReloadWebView();
                                        }
                                        else if (CurrentGameWebPage is GameWebViewPage gameWebViewPage)
                                        {
                                            if (uri != null)
                                            {
                                                gameWebViewPage.WebView.Source = uri;
                                            }

                                            gameWebViewPage.ReloadWebView();
                                        }
                                    }
                                    else
                                    {
                                        // Reloads and the single refetch are both spent, so the
                                        // game is dismissed with an alert.
                                        await DismissGameWithHTMLErrorsAsync(webViewContent, "Something went wrong, please try again in a moment.");
                                    }
                                }
                            }
                            else
                            {
                                // Errors without restartFlag skip reloading entirely; this event
                                // reports the error's index as HTMLErrorType, whereas the
                                // restartFlag branch reports its name.
                                _brazeService.LogCustomEvent("GameWebViewHTMLError", new Dictionary<string, dynamic> {
                                    { "ReloadCount", _gameAutoReloadAttemptCount[i] },
                                    { "HTMLErrorType", i },
                                    { "GameName", SelectedGame.Name },
                                    { "GameId", SelectedGame.ProviderGameId},
                                    { "ProviderName", SelectedGame.Provider},
                                    { "SiteExperience", _casinoConfiguration.ActiveSiteExperience },
                                });

                                if (!_isRefetchTried && currHTMLError.refetchFlag)
                                {
                                    Uri uri = await LaunchWithRefetchedBundleAsync();
                                    if (CurrentGameWebPage is FreeCreditsGameWebPage freeCreditsGameWebPage)
                                    {
                                        if (uri != null)
                                        {
                                            freeCreditsGameWebPage.WebView.Source = uri;
                                        }

                                        freeCreditsGameWebPage.ReloadWebView();
                                    }
                                    else if (CurrentGameWebPage is GameWebViewPage gameWebViewPage)
                                    {
                                        if (uri != null)
                                        {
                                            gameWebViewPage.WebView.Source = uri;
                                        }

                                        gameWebViewPage.ReloadWebView();
                                    }
                                }
                                else
                                {
                                    await DismissGameWithHTMLErrorsAsync(webViewContent, "Something went wrong");
                                }
                            }

                            // Only the first matching error is handled for each snapshot, and the
                            // success events below are not sent for it.
                            return;
                        }
                        else if (_gameAutoReloadAttemptCount[i] != 0)
                        {
                            _odrGameLaunchRemoteLogger.TrackODRLaunchEvent("ODR launch Retry Success", $"HTML error: {currHTMLError.name}, retry attempt #{_gameAutoReloadAttemptCount[i]}", EventTrackingService.CasinoEventTrackingKeys.ODR_LAUNCH_INFO);
                        }
                    }
                }

                // Reached when no configured error matched or no config is loaded; the launch is
                // recorded as a success with both trackers.
                _odrGameLaunchRemoteLogger.TrackODRLaunchEvent("ODR launch success", string.Empty, EventTrackingService.CasinoEventTrackingKeys.ODR_LAUNCH_SUCCESS);

                // The stored value goes to the tracker as read, without conversion.
                var isLobbyV2Enabled = _appDataStore.GetValue(AppDataStoreKey.IsCasinoLobbyV2GridLayoutEnabled);
                _eventTrackingService.TrackCasinoGameLaunchSuccess("ODR launch success", true, isLobbyV2Enabled);
            }
            catch
            {
                _logService.Log("Error Parsing Game Web View HTML Error. Unexpected Error.");
            }
        }

        /// <summary>
        /// Marks the refetch as used before anything else, so even an early null return counts as
        /// the one attempt. The listed SGD-prefixed providers and games without a launcher get null
        /// at once. Otherwise it requests the resource again, clears the unzip folder and unzips
        /// the new bundle, returning the launch URI. Any failure is reported through
        /// ODRExceptionHandlerAsync and gives null. This path never consults the HWS file or the
        /// reuse cache.
        /// </summary>
        async Task<Uri> LaunchWithRefetchedBundleAsync()
        {
            _isRefetchTried = true;
            _casinoConfiguration.DebugShowToastAlert("", "Start refetching bundle process", "Start refetching bundle process");
            // Exact, case-sensitive comparisons with SelectedGame.Provider; this check sits
            // outside the try, so an exception here reaches the HTML handler's catch.
            if ((SelectedGame.Provider.Equals("Sgd_WMS") || SelectedGame.Provider.Equals("Sgd_NextGen") || SelectedGame.Provider.Equals("Sgd_AGS") || SelectedGame.Provider.Equals("Sgd_DWG") || SelectedGame.Provider.Equals("Sgd_Wazdan") || SelectedGame.Provider.Equals("Sgd_AuthenticGaming") || SelectedGame.Provider.Equals("Sgd_Hacksaw")))
            {
                return null;
            }

            var localGameLauncher = _casinoConfiguration.GetODRGameLauncher(SelectedGame);
            if (localGameLauncher == null)
            {
                return null;
            }

            string resourceTag = "";
            string ODRGameVersion = "";
            try
            {
                ODRGameVersion = _casinoConfiguration.GetODRGameVersion(SelectedGame);
                // Returns null when the tag is missing or the request fails, and both cases have
                // already been reported by the helper.
                resourceTag = await CreateODRResourceRequestAsync(SelectedGame, ODRGameVersion);
                if (string.IsNullOrEmpty(resourceTag))
                {
                    return null;
                }

                localGameLauncher.CleanUp(_odrGameUnzipLocation);
                var resourcePath = ObtainODRAssetResourcePath(SelectedGame, ODRGameVersion, resourceTag);
                if (string.IsNullOrEmpty(resourcePath))
                {
                    return null;
                }

                localGameLauncher.CleanUp(_odrGameUnzipLocation);
                // hwsLaunch and odrResourceReuse are false because this path always downloads
                // through a fresh resource request.
                _odrGameLaunchRemoteLogger.SetGameData(_eventTrackingService, SelectedGame, GameType, resourceTag, ODRGameVersion, NativeApp.Instance.GetDeviceLocation(), _eventTrackingService.GameLaunchInstanceGuid, hwsLaunch: false, odrResourceReuse: false);
                return await localGameLauncher.TryLaunchLocalZipAsync(SelectedGame, _networkEngine.CurrentEnvironmentString, resourcePath, _odrGameUnzipLocation, ODRGameVersion);
            }
            catch (Exception e)
            {
                ODRExceptionHandlerAsync(localGameLauncher, SelectedGame, $"Caught exception refetching bundle ODR game: {e.Message}", e.StackTrace, resourceTag, ODRGameVersion);
                return null;
            }
        }

        /// <summary>
        /// When casino debug is enabled the game is not dismissed; in every case the failure is
        /// logged, tracked and shown in an alert.
        /// </summary>
        async Task DismissGameWithHTMLErrorsAsync(string webViewContent, string alertMessage)
        {
            if (!FeatureManager.IsCasinoDebugEnabled())
            {
                // Runs the owner-supplied dismiss action on a thread-pool thread and waits for it;
                // Task.Run throws if GameCoordinatorDismissGameAsync is unset.
                await Task.Run(GameCoordinatorDismissGameAsync);
            }

            ODRLogger.logError("Found Game Web View HTML Error with HTML content: " + webViewContent);
            TrackODRGameLaunchFailure("Game Web View HTML Error Found", $"HTML Content Found: {webViewContent}", "ODR Game Web View HTML Error Found");
            // The alert is queued on the main thread and not awaited, so this method returns
            // before the user closes it.
            MainThread.BeginInvokeOnMainThread(async () =>
             {
                 await _navigationService.TopPage.DisplayAlert("Error Launching Game", alertMessage, "Ok");
             });
        }

        /// <summary>
        /// SGD games skip the bundle pipeline: the logger gets an empty tag and version, and a
        /// custom launcher view is built from the game and configuration. If the view's constructor
        /// throws, the failure is reported without a launcher to clean and the method returns null.
        /// </summary>
        View GetSGDGameView(Game game)
        {
            try
            {
                _odrGameLaunchRemoteLogger.SetGameData(_eventTrackingService, game, GameType, string.Empty, string.Empty, NativeApp.Instance.GetDeviceLocation(), _eventTrackingService.GameLaunchInstanceGuid, hwsLaunch: false, odrResourceReuse: false);
                return new CustomRenderedViews.OGSLauncherView(game, GameType, _casinoConfiguration, _eventTrackingService, _appDataStore);
            }
            catch (Exception e)
            {
                ODRExceptionHandlerAsync(null, game, $"Caught exception during SGD Framework Local Game Launch: {e.Message}", e.StackTrace, string.Empty, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Returns the game's resource tag once the download request for it has completed, or null
        /// after reporting the failure. A missing tag is reported without touching the request
        /// manager. An exception during the request also removes that request, so a failed request
        /// is not left held.
        /// </summary>
        async Task<string> CreateODRResourceRequestAsync(Game game, string gameVersion)
        {
            string resourceTag = "";
            try
            {
                resourceTag = _casinoConfiguration.GetODRGameResourceTag(game);
                if (string.IsNullOrEmpty(resourceTag))
                {
                    ODRExceptionHandlerAsync(null, game, $"Unable to find resource tag for ODR asset: ", string.Empty, resourceTag, gameVersion);
                    return null;
                }

                await DependencyService.Get<IResourceRequestManager>().CreateODRResourceRequest(resourceTag);
                return resourceTag;
            }
            catch (Exception e)
            {
                ODRExceptionHandlerAsync(null, game, $"Caught exception downloading ODR asset pack to device: {e.Message}", e.StackTrace, resourceTag, gameVersion);
                DependencyService.Get<IResourceRequestManager>().RemoveResourceRequest();
                return null;
            }
        }

        /// <summary>
        /// Must follow a successful CreateODRResourceRequestAsync, because it asks the request
        /// manager for the path of the request it currently holds; the tag and version are only
        /// used in failure reports. Returns null for an empty path or an exception, after reporting
        /// either.
        /// </summary>
        string ObtainODRAssetResourcePath(Game game, string gameVersion, string resourceTag)
        {
            string resourcePath = "";
            try
            {
                resourcePath = DependencyService.Get<IResourceRequestManager>().GetResourcePath();
                if (string.IsNullOrEmpty(resourcePath))
                {
                    ODRExceptionHandlerAsync(null, game, $"ODR resource path is null: ", string.Empty, resourceTag, gameVersion);
                    return null;
                }

                return resourcePath;
            }
            catch (Exception e)
            {
                ODRExceptionHandlerAsync(null, game, $"Caught exception obtaining ODR asset pack resource path: {e.Message}", e.StackTrace, resourceTag, gameVersion);
                return null;
            }
        }

        /// <summary>
        /// Unsubscribes itself after the first notification, so one launch shows at most one
        /// low-disk alert; the finally block of GetODRGameViewAsync also removes it.
        /// </summary>
        private void LowDiskSpaceNotificationEvent(object sender, object e)
        {
            DisplayDiskSpaceLowAlert();
            DependencyService.Get<IResourceRequestManager>().LowDiskSpaceEvent -= LowDiskSpaceNotificationEvent;
        }

        /// <summary>
        /// Returns null rather than throwing whenever the launch cannot proceed: not iOS, ODR
        /// launching off, no launcher, no resource name, tag or path, a null launch URI, or a
        /// caught exception, which is reported first. SGD providers are handed to GetSGDGameView
        /// instead. The path is resolved in priority order, each step only while it is still empty:
        /// HWS file, cached resource by name, then a fresh request whose zip is added to the cache.
        /// </summary>
        public async Task<View> GetODRGameViewAsync(Game game)
        {
            if (_deviceInfo.Platform != DevicePlatform.iOS
                || !_casinoConfiguration.DoLaunchODRGames)
            {
                return null;
            }

            if (GameProviders.IsProviderSGD(game.Provider))
            {
                SetUpInitialODRDebugLogs(game);
                return GetSGDGameView(game);
            }

            // The error patterns used by the HTML check are fetched on the first non-SGD launch
            // and passed to the logger; once loaded they are not fetched again here.
            if (_casinoConfiguration.LogParseConfig == null)
            {
                await _casinoConfiguration.FetchLogParseConfigFile();
                _odrGameLaunchRemoteLogger.SetLogParseConfigFileModel(_casinoConfiguration.LogParseConfig);
            }

            var localGameLauncher = _casinoConfiguration.GetODRGameLauncher(game);
            if (localGameLauncher == null)
            {
                return null;
            }

            string resourceTag = "";
            string ODRGameVersion = "";
            string resourceName = "";
            var hwsLaunch = false;
            var odrResourceReuse = false;
            try
            {
                // Subscribed inside the try so the finally block always unsubscribes, whichever
                // way the method leaves.
                DependencyService.Get<IResourceRequestManager>().LowDiskSpaceEvent += LowDiskSpaceNotificationEvent;
                if (FeatureManager.IsCasinoODRResourcesReuseEnabled())
                {
                    // Cached resources are cleaned up both before the lookup and again in the
                    // finally block.
                    _odrResourceReuseCoordinator.CleanUpResources();
                }

                ODRGameVersion = _casinoConfiguration.GetODRGameVersion(game);

                string resourcePath = "";
                if (FeatureManager.IsCasinoHWSEnabled())
                {
                    resourcePath = _hwsLocalGameManager.FindLocalHWSFile(game, ODRGameVersion, _odrGameLaunchRemoteLogger);
                    if (!string.IsNullOrEmpty(resourcePath))
                    {
                        hwsLaunch = true;
                        _odrGameLaunchRemoteLogger.TrackODRLaunchEvent("HWS load success", $"gameZip: {game.Provider}_{game.ProviderGameId}_{ODRGameVersion}.zip, appVersion: {_appInformation.AppVersion}", EventTrackingService.CasinoEventTrackingKeys.HWS_LOAD_SUCCESS);
                    }
                }

                // These checks compare with the empty string, so each later step runs only while
                // resourcePath is still exactly empty.
                if (resourcePath == "" && FeatureManager.IsCasinoODRResourcesReuseEnabled())
                {
                    resourceName = _casinoConfiguration.GetODRGameResourceName(game);
                    // With reuse enabled, a missing resource name ends the launch with null before
                    // any request is made, and nothing is reported.
                    if (string.IsNullOrEmpty(resourceName))
                    {
                        return null;
                    }

                    resourcePath = _odrResourceReuseCoordinator.FindCachedResource(resourceName);
                    // Marks the launch as a reuse only when the cache returned a path; a miss
                    // leaves the path empty for the request step.
                    odrResourceReuse = !string.IsNullOrEmpty(resourcePath);
                }

                if (resourcePath == "")
                {
                    resourceTag = await CreateODRResourceRequestAsync(game, ODRGameVersion);
                    if (string.IsNullOrEmpty(resourceTag))
                    {
                        return null;
                    }

                    resourcePath = ObtainODRAssetResourcePath(game, ODRGameVersion, resourceTag);
                    if (string.IsNullOrEmpty(resourcePath))
                    {
                        return null;
                    }

                    // With the flag on, this point is reached only after the reuse lookup missed,
                    // so resourceName holds the name just looked up and the fresh zip is stored
                    // under it.
                    if (FeatureManager.IsCasinoODRResourcesReuseEnabled())
                    {
                        _odrResourceReuseCoordinator.AddResourceZipFile(resourcePath, resourceName);
                    }
                }

                // Clears whatever an earlier launch unzipped before the new bundle goes into the
                // same folder.
                localGameLauncher.CleanUp(_odrGameUnzipLocation);
                _odrGameLaunchRemoteLogger.SetGameData(_eventTrackingService, game, GameType, resourceTag, ODRGameVersion, NativeApp.Instance.GetDeviceLocation(), _eventTrackingService.GameLaunchInstanceGuid, hwsLaunch, odrResourceReuse);

                // Unzips using SelectedGame rather than the game parameter, so SelectedGame must
                // already refer to the game being launched.
                var uri = await localGameLauncher.TryLaunchLocalZipAsync(SelectedGame, _networkEngine.CurrentEnvironmentString, resourcePath, _odrGameUnzipLocation, ODRGameVersion);

                if (uri == null)
                {
                    ODRExceptionHandlerAsync(localGameLauncher, game, "ODR launch uri is null", string.Empty, resourceTag, ODRGameVersion, hwsLaunch, odrResourceReuse);
                    return null;
                }

                SetUpInitialODRDebugLogs(game);

                // The media-playback variant of the web view is chosen inside GetGameWebView, and
                // the launch URI becomes its source.
                var gameView = GetGameWebView(game);
                gameView.Source = uri;

                _casinoConfiguration.DebugShowToastAlert("", "Launched with ODR method", $"{game.Provider}, {game.ProviderGameId}, {game.Name}");

                return gameView;
            }
            catch (Exception e)
            {
                ODRExceptionHandlerAsync(localGameLauncher, game, $"Caught exception launching ODR game: {e.Message}", e.StackTrace, resourceTag, ODRGameVersion, hwsLaunch, odrResourceReuse);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null returns, so neither the resource
                // request nor the low-disk subscription outlives this call.
                DependencyService.Get<IResourceRequestManager>().RemoveResourceRequest();
                DependencyService.Get<IResourceRequestManager>().LowDiskSpaceEvent -= LowDiskSpaceNotificationEvent;
                if (FeatureManager.IsCasinoODRResourcesReuseEnabled())
                {
                    _odrResourceReuseCoordinator.CleanUpResources();
                }
            }
        }

        /// <summary>
        /// On iOS, a game that sets either media-playback option, or whose provider equals the name
        /// in the check, gets the factory's media-playback-override web view; every other game gets
        /// the standard one. Both receive the deeplink scheme and the current delegate of the
        /// return-to-lobby event.
        /// </summary>
        CustomRenderedViews.GameWebView GetGameWebView(Game game)
        {
            if (_deviceInfo.Platform == DevicePlatform.iOS)
            {
                if (game.AllowsInlineMediaPlayback.HasValue
            || game.RequiresUserActionForMediaPlayback.HasValue
            || game.Provider == "Evolution")
                {
                    return NativeApp.Instance.DependencyLocator.Get<GameWebViewFactory>().CreateInstanceMediaPlaybackOverrideGameWebView(_casinoConfiguration.DeeplinkScheme, GameReturnedBackToLobby);
                }
            }

            return NativeApp.Instance.DependencyLocator.Get<GameWebViewFactory>().CreateInstance(_casinoConfiguration.DeeplinkScheme, GameReturnedBackToLobby);
        }

        /// <summary>
        /// Runs the owner-supplied dismiss action on a thread-pool thread whenever a web view
        /// reports a return to the lobby.
        /// </summary>
        async void OnGameReturnedToLobbyAsync(object sender, System.EventArgs eventArgs)
        {
            await Task.Run(GameCoordinatorDismissGameAsync);
        }

        /// <summary>
        /// The alert is queued on the main thread and not awaited, so callers on any thread return
        /// at once.
        /// </summary>
        void DisplayDiskSpaceLowAlert()
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await _navigationService.TopPage.DisplayAlert(Strings.StorageAlmostFullModalHeader, Strings.StorageAlmostFullModalBody, "Ok");
            });
        }

        /// <summary>
        /// Dismisses the game first and then explains the failure: low disk space shows the storage
        /// alert, a missing resource shows the new-game update prompt, and any other reason raises
        /// GameLaunchFailed with a generic message pointing to the logs.
        /// </summary>
        public async void HandleCasinoODRSGDFrameworkErrorMessageAsync(ODRGameLaunchFailedEventArgs gameLaunchFailedEventArg)
        {
            await Task.Run(GameCoordinatorDismissGameAsync);
            var game = gameLaunchFailedEventArg.Game;
            switch (gameLaunchFailedEventArg.FailureReason)
            {
                case ODRLaunchFailureReasons.DiskOutOfSpace:
                    DisplayDiskSpaceLowAlert();
                    break;
                case ODRLaunchFailureReasons.ResourceNotFound:
                    await DisplayUpdateAppAlertAsync(game, isNewGame: true);
                    break;
                default:
                    // With no subscribers GameLaunchFailed is null and the failure is not raised
                    // to anyone here.
                    GameLaunchFailed?.Invoke(this, new Casino.EventArgs.GameLaunchFailedEventArgs(game, "SGD Framework Error - see ODR logs", new System.ArgumentNullException()));
                    break;
            }
        }

        /// <summary>
        /// Shared failure reporter for the launch paths: it sets game data on the remote logger,
        /// tracks the failure, shows a debug toast and clears the unzip folder if a launcher was
        /// given. The helpers without a launcher pass null, so no cleanup happens for them. Its try
        /// block has no await, so the report is made before the caller continues; only if the
        /// reporting throws is the game dismissed, without the caller waiting for that.
        /// </summary>
        async void ODRExceptionHandlerAsync(ILocalGameManager localGameLauncher, Game game, string message, string stackTrace, string resourceTag, string gameVersion, bool hwsLaunch = false, bool odrResourceReuse = false)
        {
            try
            {
                _odrGameLaunchRemoteLogger?.SetGameData(_eventTrackingService, game, GameType, resourceTag, gameVersion, NativeApp.Instance.GetDeviceLocation(), _eventTrackingService.GameLaunchInstanceGuid, hwsLaunch, odrResourceReuse);
                TrackODRGameLaunchFailure(message, stackTrace, "ODR Launch Failure");
                // A null game throws here, which sends the method into the dismiss branch.
                _casinoConfiguration?.DebugShowToastAlert("", message, $"{game.Provider}, {game.ProviderGameId}, {game.Name}");
                localGameLauncher?.CleanUp(_odrGameUnzipLocation);
            }
            catch (Exception e)
            {
                await Task.Run(GameCoordinatorDismissGameAsync);
            }
        }

        /// <summary>
        /// With casino debug on, starts a fresh log in the application's properties: ODRLogs gets
        /// one launch line and ODRErrorLogs is emptied, so entries from an earlier launch do not
        /// carry over.
        /// </summary>
        void SetUpInitialODRDebugLogs(Game game)
        {
            if (FeatureManager.IsCasinoDebugEnabled())
            {
                // Doubled braces in the interpolated strings produce literal braces, so the text
                // reads LAUNCHING ODR GAME: {"game_name": ..., "time_stamp": ...} and ends with a
                // newline. Game values are inserted without escaping.
                string debugText = $"LAUNCHING ODR GAME: " +
                                   $"{{\"game_name\": \"{game.Name}\", " +
                                   $"\"game_guid\": \"{game.Guid}\", " +
                                   $"\"provider_name\": \"{game.Provider}\", " +
                                   $"\"provider_game_id\": \"{game.ProviderGameId}\", " +
                                   $"\"time_stamp\": \"{DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss")}\"}}\n";
                Xamarin.Forms.Application.Current.Properties["ODRLogs"] = debugText;
                Xamarin.Forms.Application.Current.Properties["ODRErrorLogs"] = "";
            }
        }

        /// <summary>
        /// The logs button needs both ODR launching and casino debug to be on.
        /// </summary>
        public bool ShouldShowODRLogsButton()
        {
            return _casinoConfiguration.DoLaunchODRGames && FeatureManager.IsCasinoDebugEnabled();
        }

        /// <summary>
        /// Set by the owner; the HTML check can reload only a FreeCreditsGameWebPage or a
        /// GameWebViewPage.
        /// </summary>
        public Page CurrentGameWebPage { get; set; }

        /// <summary>
        /// Read by the refetch, by the launch unzip and by the HTML error events, so it must be set
        /// before any of them runs.
        /// </summary>
        public Game SelectedGame { get; set; }

        /// <summary>
        /// Stays None until the owner sets it; it is passed to the remote logger and to the SGD
        /// launcher view.
        /// </summary>
        public GameLaunchType GameType { get; set; } = GameLaunchType.None;

        /// <summary>
        /// Every dismissal here runs this action through Task.Run, so it must be set before any
        /// failure or return to the lobby can occur.
        /// </summary>
        public Action GameCoordinatorDismissGameAsync { get; set; }

        /// <summary>
        /// Private and never raised by this class itself; its delegate is handed to each web view
        /// created in GetGameWebView.
        /// </summary>
        event EventHandler GameReturnedBackToLobby;

        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;

        /// <summary>
        /// Without this call a following game would inherit exhausted reload counts and a used
        /// refetch; the dictionary is replaced rather than cleared.
        /// </summary>
        public void ResetRetryVariables()
        {
            _isRefetchTried = false;
            _gameAutoReloadAttemptCount = new Dictionary<int, int>();
        }

        /// <summary>
        /// Sends each failure to three places: the geolocation KPI tracker together with the
        /// current location permission state, the remote logger, and the general event tracker with
        /// the lobby layout flag.
        /// </summary>
        private void TrackODRGameLaunchFailure(string message, string stackTrace, string context)
        {
            var valuesToTrack = new Dictionary<string, object>()
            {
                { "Context", context },
                { "StackTrace", stackTrace },
                { "Message", message }
            };
            _geoLocationKPITracker.TrackRestrictedLocationWagering(_permissionStateHelper.GetState(PermissionType.Location), valuesToTrack);

            _odrGameLaunchRemoteLogger?.TrackODRLaunchEvent(message, stackTrace, EventTrackingService.CasinoEventTrackingKeys.ODR_LAUNCH_FAILURE);

            var isLobbyV2EnabledStringValue = _appDataStore.GetValue(AppDataStoreKey.IsCasinoLobbyV2GridLayoutEnabled);
            _eventTrackingService?.TrackCasinoGameLaunchFailure(context, true, message, stackTrace, isLobbyV2EnabledStringValue);
        }
    }
}
