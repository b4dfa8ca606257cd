/*
 * Drives the slider blackjack game from a launch request to a popup page on screen, and then
 * through its events and dismissal. Each launch passes through a gate. The first launch shows a
 * first-time (FTUE) page built from a game whose Uri is cleared. Its Play Now button later
 * prepares a cash game and presents it in that same page. Later launches prepare or reuse a cached
 * cash game and push a new popup. The `_isBusy` flag and the single `_sliderGamePopupPage`
 * reference keep launches from overlapping, and the stored `IsFirstCasinoSliderGameLaunch` key
 * decides which path runs.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using Dorvitro.Hosting;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Extensions;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher;
using ALVITIA.Casino.ViewModels.SliderGames;
using ALVITIA.Casino.Views.SliderGames;
using ALVITIA.Gaming.Networking;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Casino.Coordinators
{
    public class SliderGameCoordinator : ISliderGameCoordinator, IGameStatusNotifiable
    {
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IAppDataStore _appDataStore;
        private readonly IGameDataStore _gameDataStore;
        private readonly ILogService _logService;
        private readonly IPusherService _pusherService;
        private readonly INavigationService _navigationService;
        private readonly IUserWalletService _userWalletService;
        private readonly IGameHost _sliderGameHost;
        private readonly ISessionService _sessionService;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IGamingNavigationContext _gamingNavigationContext;
        private readonly IPlaySpanModule _playSpanModule;
        private readonly IGameLaunchPrepService _gameLaunchPrepService;

        /// <summary>
        /// The one popup currently shown, or null. Presenting only creates a page while this is
        /// null, so it must be cleared on dismissal or on a progress update, or no later launch
        /// could show a page.
        /// </summary>
        private SliderGamePopupPage _sliderGamePopupPage;
        /// <summary>
        /// Set only for the span of preparing and presenting a cash launch, and reset in a finally
        /// block. Both launch entry points refuse to start while it is set.
        /// </summary>
        private bool _isBusy;

        /// <summary>
        /// Context reported with launch-success analytics, used for every tracked successful
        /// display.
        /// </summary>
        private const string SLIDER_GAME_DISPLAYED_CONTEXT = "Slider game displayed";
        /// <summary>
        /// Launch-instance context used when the FTUE page's Play Now button starts a cash game.
        /// </summary>
        private const string SLIDER_FTUE_PLAY_NOW_CONTEXT = "Slider FTUE - play now button tapped";
        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;
        public event EventHandler<string> FtueDisplayFailed;
        public event EventHandler GameDismissed;
        /// <summary>
        /// Updated only from the view model's progress-status event, which also drops the popup
        /// reference.
        /// </summary>
        public bool IsSliderGameInProgress { get; set; }
        /// <summary>
        /// Defaults to true. When set to false from outside, LaunchCashSliderGameAsync treats the
        /// launch as refused and reports it as a failure.
        /// </summary>
        public bool IsSliderGameButtonInteractable { get; set; } = true;

        /// <summary>
        /// Every dependency is required; any null argument throws ArgumentNullException during
        /// construction.
        /// </summary>
        public SliderGameCoordinator(
            ICasinoConfiguration casinoConfiguration,
            IAppDataStore appDataStore,
            IGameDataStore gameDataStore,
            ILogService logService,
            IPusherService pusherService,
            INavigationService navigationService,
            IGameHost sliderGameHost,
            ISessionService sessionService,
            IGamingNetworkEngine networkEngine,
            IGamingNavigationContext gamingNavigationContext,
            IUserWalletService userWalletService,
            IEventTrackingService eventTrackingService,
            IPlaySpanModule playSpanModule,
            IGameLaunchPrepService gameLaunchPrepService)
        {
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _appDataStore = appDataStore ?? throw new ArgumentNullException(nameof(appDataStore));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _logService = logService ?? throw new ArgumentNullException(nameof(logService));
            _pusherService = pusherService ?? throw new ArgumentNullException(nameof(pusherService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _userWalletService = userWalletService ?? throw new ArgumentNullException(nameof(userWalletService));
            _sliderGameHost = sliderGameHost ?? throw new ArgumentNullException(nameof(sliderGameHost));
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
            _gamingNavigationContext = gamingNavigationContext ?? throw new ArgumentNullException(nameof(gamingNavigationContext));
            _networkEngine = networkEngine ?? throw new ArgumentNullException(nameof(networkEngine));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
            _playSpanModule = playSpanModule ?? throw new ArgumentNullException(nameof(playSpanModule));
            _gameLaunchPrepService = gameLaunchPrepService ?? throw new ArgumentNullException(nameof(gameLaunchPrepService));
        }

        /// <summary>
        /// Lets callers know whether a popup is currently tracked. It turns true again after
        /// dismissal or after a progress-status update.
        /// </summary>
        public bool IsSliderGamePopupPageNull()
        {
            return _sliderGamePopupPage is null;
        }

        /// <summary>
        /// Gated entry point. A call made while another launch is busy returns quietly, without
        /// raising any failure event.
        /// </summary>
        public async Task LaunchSliderGameWithGateAsync(string context, bool isDeeplink = false)
        {
            if (_isBusy)
            {
                return;
            }

            // The login state is captured before the gate runs, so a gated action that signs the
            // user in still counts as "not logged in before" for deeplink prep.
            var isLoggedIn = !string.IsNullOrEmpty(_casinoConfiguration.UserKey);
            // The second argument is true when the first-launch key exists, meaning this is not
            // the first launch. Exceptions thrown inside are then reported through
            // GameLaunchFailed rather than as an FTUE failure.
            await LaunchSliderGameFuncWithGateAsync(async () =>
                await LaunchCashSliderGameAsync(isDeeplink, isLoggedIn, context), _appDataStore.GetValue(AppDataStoreKey.IsFirstCasinoSliderGameLaunch) != null);
        }

        /// <summary>
        /// A missing IsFirstCasinoSliderGameLaunch value means the FTUE page has never completed a
        /// Play Now launch. That key is only written after a successful Play Now in the FTUE page.
        /// </summary>
        public async Task LaunchCashSliderGameAsync(bool isDeepLink, bool wasLoggedInBeforeDeeplink, string context)
        {
            var isFirstSliderLaunch = _appDataStore.GetValue(AppDataStoreKey.IsFirstCasinoSliderGameLaunch) is null;

            // Launch-instance tracking starts only for real game launches. The FTUE path starts
            // its own instance later, when Play Now is tapped.
            if (!isFirstSliderLaunch)
            {
                StartAndTrackNewSliderGameLaunchInstance(context);
            }

            var shouldContinueExecution = await _casinoConfiguration.ShouldContinueExecutionAsync(GameLifeCycle.WillLaunchSliderGame);

            // `_isBusy` is checked again here because this method is public and can be called
            // without going through the gated entry point. The message lists all three conditions,
            // so whichever one blocked the launch can be seen.
            if (!shouldContinueExecution || _isBusy || !IsSliderGameButtonInteractable)
            {
                string gameLaunchErrorMessage =
                    $"ShouldContinueExecutionAsync: {shouldContinueExecution}, _isBusy: {_isBusy}, " +
                    $"IsSliderGameButtonInteractable {IsSliderGameButtonInteractable}";

                if (isFirstSliderLaunch)
                {
                    HandleSliderGameFtueFail(gameLaunchErrorMessage);
                }
                else
                {
                    GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(gameLaunchErrorMessage, true));
                }
                return;
            }

            // The feature flag is checked after the refusal checks. A disabled feature is only
            // tracked as an illegal state; neither failure event is raised.
            if (!FeatureManager.IsSliderCasinoGameEnabled())
            {
                _eventTrackingService.TrackSliderGameLaunchIllegalStates(
                    $"{nameof(SliderGameCoordinator)}-{nameof(LaunchCashSliderGameAsync)}",
                    _casinoConfiguration.SliderGamesConfig);
                return;
            }

            // Busy is set just before the await-heavy preparation, so a second caller arriving
            // during network work is turned away. The finally block clears it even when
            // preparation throws.
            _isBusy = true;

            try
            {
                var game = await GetPreparedSliderGameAsync(isFirstSliderLaunch);

                // A null game means preparation has already reported or quietly absorbed the
                // problem, so presenting is skipped.
                if (game is null)
                {
                    return;
                }

                _eventTrackingService.GameLaunchGame = game;

                await PresentSliderGameAsync(game, isDeepLink, wasLoggedInBeforeDeeplink);
            }
            finally
            {
                _isBusy = false;
            }
        }

        private async Task<Game> GetPreparedSliderGameAsync(bool isFirstSliderLaunch)
        {
            // First launch: the blackjack game is fetched and its Uri cleared.
            // PresentSliderGameAsync reads a null Uri as the FTUE case, which skips the cash-game
            // preparation and location checks. Guid.Parse throws on a malformed configured id, and
            // when called through the gate that exception is routed to a failure event.
            if (isFirstSliderLaunch)
            {
                var game = await _gameDataStore.GetGameAsync(Guid.Parse(_casinoConfiguration.SliderGamesConfig.Blackjack.Guid));
                game.Uri = null;

                return game;
            }

            return await PrepareCashSliderGameAsync();
        }

        /// <summary>
        /// Reuses the cached cash game when one is present. Otherwise it fetches the game, turns it
        /// into a playable cash game and caches the result. A game that comes back without a launch
        /// config is rejected with an exception, which the gate wrapper turns into a
        /// GameLaunchFailed event.
        /// </summary>
        private async Task<Game> PrepareCashSliderGameAsync()
        {
            if (!FeatureManager.IsSliderCasinoGameEnabled())
            {
                _eventTrackingService.TrackSliderGameLaunchIllegalStates(
                    $"{nameof(SliderGameCoordinator)}-{nameof(PrepareCashSliderGameAsync)}",
                    _casinoConfiguration.SliderGamesConfig);

                return null;
            }

            Game game;

            if (_gameDataStore.CachedSliderGame is Game cachedSliderGame)
            {
                game = cachedSliderGame;
            }
            else
            {
                // A cached value that is non-null but did not match the Game pattern is cleared
                // before refetching.
                if (_gameDataStore.CachedSliderGame != null)
                {
                    _gameDataStore.CachedSliderGame = null;
                }

                var gameResponse = await _gameDataStore.GetGameAsync(Guid.Parse(_casinoConfiguration.SliderGamesConfig.Blackjack.Guid));
                game = await PrepareCashGameForSliderAsync(gameResponse);

                // Preparation failures are not cached, so the next launch retries the full fetch.
                if (game == null)
                {
                    return null;
                }

                _gameDataStore.CachedSliderGame = game;
            }

            if (game != null && game.GameLaunchConfig == null)
            {
                throw new Exception();
            }

            return game;
        }

        /// <summary>
        /// Converts a catalogue game into a cash-playable one for the current play span. A missing
        /// cookie name throws before any permission prompt. A failed location or permission check
        /// returns null with no event raised. A null live game raises GameLaunchFailed.
        /// </summary>
        private async Task<Game> PrepareCashGameForSliderAsync(Game game)
        {
            if (string.IsNullOrWhiteSpace(_casinoConfiguration.GchCookieName))
            {
                throw new ArgumentNullException(nameof(_casinoConfiguration.GchCookieName));
            }

            var result = await _gameLaunchPrepService.CheckLocationAndPermissionAsync();

            if (!result)
            {
                return default;
            }

            PlaySpan playspan = _playSpanModule.Playspan;

            var liveGame = await _gameDataStore.GetCashPlayableGameAsync(game, playspan);

            if (liveGame is null)
            {
                GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs("Failed to fetch playable game", true));
                return default;
            }

            // Subscribes to the user's push channel once. Checking first avoids a duplicate
            // subscription when a cached game is launched again.
            if (!_pusherService.IsSubscribed(_casinoConfiguration.CasinoUserPusherChannel))
            {
                _pusherService.Subscribe(_casinoConfiguration.CasinoUserPusherChannel);
            }

            return liveGame;
        }

        /// <summary>
        /// Runs the lookup on the thread pool and reports false for every failure. An unparsable
        /// Guid gives false without calling the store, and an exception from the store is logged
        /// and leaves the result false. The outer catch covers anything thrown by Task.Run itself.
        /// </summary>
        public async Task<bool> IsSliderGameActiveAsync()
        {
            try
            {
                bool isActive = false;

                await Task.Run(async () =>
                {
                    try
                    {
                        if (Guid.TryParse(_casinoConfiguration.SliderGamesConfig.Blackjack.Guid, out var gameId))
                        {
                            isActive = await _gameDataStore.IsSliderGameActive(gameId);
                        }
                    }
                    catch
                    {
                        _logService.Log("Error checking Slider game active state");
                    }
                })
                .ConfigureAwait(false);

                return isActive;
            }
            catch
            {
                return false;
            }
        }

        public async Task AppInternetConnectionLostAsync()
        {
            await DismissSliderGameAsync();
        }

        /// <summary>
        /// Does nothing when no popup is tracked. A non-empty closingType is tracked as a
        /// MinimizeGame event. The push channel is dropped only when the game was in progress. The
        /// reference is cleared after the page is removed and before the wallet refresh, so a new
        /// launch can present again.
        /// </summary>
        public async Task DismissSliderGameAsync(string closingType = null, bool gameInProgress = false)
        {
            if (_sliderGamePopupPage is SliderGamePopupPage)
            {
                if (!string.IsNullOrEmpty(closingType))
                {
                    TrackSliderGameEventWithDefaults(closingType, "MinimizeGame");
                }

                if (gameInProgress && _pusherService.IsSubscribed(_casinoConfiguration.CasinoUserPusherChannel))
                {
                    _pusherService.Unsubscribe(_casinoConfiguration.CasinoUserPusherChannel);
                }

                await _navigationService.RemovePopupPageAsync(_sliderGamePopupPage, true);
                _sliderGamePopupPage = null;
                await _userWalletService.UpdateWalletAsync();
            }
        }

        /// <summary>
        /// Runs the launch inside the configuration's gated action named
        /// "CasinoPlayCashSliderGameFlow". Exceptions from the launch are caught here, not
        /// rethrown: a game launch reports them with the cached slider game, and otherwise they
        /// become an FTUE failure with the exception message.
        /// </summary>
        private async Task LaunchSliderGameFuncWithGateAsync(Func<Task> launchSliderGameFunc, bool isGameLaunch)
        {
            await _casinoConfiguration.PerformGatedAction(async () =>
            {
                try
                {
                    await launchSliderGameFunc.Invoke();
                }
                catch (Exception ex)
                {
                    if (isGameLaunch)
                    {
                        GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(_gameDataStore.CachedSliderGame, ex));
                    }
                    else
                    {
                        HandleSliderGameFtueFail("Exception: " + ex.Message);
                    }
                }
            },
            "CasinoPlayCashSliderGameFlow");
        }

        /// <summary>
        /// isSliderGameLaunch is false only for the first-launch game, whose Uri was cleared. That
        /// flag picks the storage flag, the messaging, the analytics and the failure event.
        /// </summary>
        private async Task PresentSliderGameAsync(Game game, bool isDeepLink, bool wasLoggedInBeforeDeeplink)
        {
            var isSliderGameLaunch = game.Uri != null;

            // Only one popup may exist. A second present while one is tracked raises the failure
            // that matches the game type instead of stacking pages.
            if (_sliderGamePopupPage is null)
            {
                var page = GetSliderGamePopupPage(game);
                page.SliderGameEvent += OnSliderGameEvent;

                var viewModel = new SliderGamePopupPageViewModel(game);
                viewModel.PlayNowButtonTapped += OnSliderGamePlayNowButtonTappedAsync;
                viewModel.SliderPageClosingAction += OnSliderGamePageClosingActionAsync;
                viewModel.SliderGameProgressStatusUpdated += OnSliderGameProgressStatusUpdated;
                viewModel.GoToCasinoButtonTapped += OnSliderGameGoToCasinoTapped;
                page.BindingContext = viewModel;

                // A cash launch enables the game icon. The FTUE path instead records that the icon
                // notification was seen and broadcasts the first-time-seen message.
                if (isSliderGameLaunch)
                {
                    SetAppStorageKeyBool(AppDataStoreKey.SliderCasinoGameIconEnabled, true);
                }
                else
                {
                    SetAppStorageKeyBool(AppDataStoreKey.HasSeenSliderCasinoGameIconNotification, true);
                    SafeMessagingCenter.Send(Application.Current, _casinoConfiguration.SliderGameFirstTimeSeenMessagingCenterKey);
                }

                if (isDeepLink)
                {
                    // The argument is true when the user was not logged in before the deeplink
                    // arrived.
                    await _casinoConfiguration.HandleSliderGameDeeplinkLaunchPrep(!wasLoggedInBeforeDeeplink);
                }

                await _navigationService.PushPageAsync(page);
                // The reference is stored only after the push completes, so a push that throws
                // leaves no stale page tracked.
                _sliderGamePopupPage = page;

                if (isSliderGameLaunch)  // no success analytics for FTUE game launch
                {
                    TrackSliderGameLaunchSuccess();
                }
            }
            else
            {
                string errorMessage = "SliderGamePopupPage already displayed";

                if (isSliderGameLaunch)
                {
                    GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(errorMessage, true));
                }
                else
                {
                    HandleSliderGameFtueFail(errorMessage);
                }
            }
        }

        private SliderGamePopupPage GetSliderGamePopupPage(Game game)
        {
            // Passed to the page as a balance callback; it starts a wallet refresh without waiting
            // for it.
            Action watchBalanceChange = () =>
            {
                _ = _userWalletService.UpdateWalletAsync();
            };
            // Stores the in-progress flag as "True" or "False" under a key built from the
            // configured GameInProgressKey, then broadcasts the hand-in-progress message.
            Action<bool> getGameInProgressAction = (value) =>
            {
                this._appDataStore.SetValue(value.ToString(), new AppDataStoreKey($"{_casinoConfiguration.SliderGamesConfig.Blackjack.GameInProgressKey}", true));
                SafeMessagingCenter.Send(Application.Current, _casinoConfiguration.SliderGameHandInProgressMessagingCenterKey);
            };
            return new SliderGamePopupPage(_sliderGameHost, _sessionService, _networkEngine, _casinoConfiguration.SliderGamesConfig, _eventTrackingService, game, getGameInProgressAction, watchBalanceChange, FeatureManager.IsGoToCasinoFromSliderGameEnabled());
        }

        /// <summary>
        /// Compares against the stored string form ("True"/"False"). A missing value never matches,
        /// so the first call always writes, and repeated calls with the same value write nothing.
        /// </summary>
        private void SetAppStorageKeyBool(AppDataStoreKey key, bool value)
        {
            // do not save unless unique value
            if (_appDataStore.GetValue(key) != value.ToString())
            {
                _appDataStore.SetValue(value.ToString(), key);
            }
        }

        private void OnSliderGameEvent(object sender, IDictionary<string, object> properities)
        {
            TrackSliderGameEvent(properities);
        }

        // Track event with provided dictionary
        private void TrackSliderGameEvent(IDictionary<string, object> properities)
        {
            // Writes into the caller's dictionary, overwriting any existing "eventInfo" entry
            // before sending it under the slider_games tracking key.
            properities["eventInfo"] = "slider_games";
            _eventTrackingService.TrackEvent(Services.EventTrackingService.CasinoEventTrackingKeys.slider_games, properities);
        }

        // Track event with our brand defaults
        private void TrackSliderGameEventWithDefaults(string target, string section = null)
        {
            // For example, TrackSliderGameEventWithDefaults("close", "MinimizeGame") sends event,
            // component, target "close" and section "MinimizeGame", plus the eventInfo added by
            // TrackSliderGameEvent.
            var properities = new Dictionary<string, object>()
            {
                { "event", "slider_games" }, { "component", "Mirilor_Blackjack" }, { "target", target }
            };

            if (!string.IsNullOrEmpty(section))
            {
                properities.Add("section", section);
            }

            TrackSliderGameEvent(properities);
        }

        private void TrackSliderGameLaunchSuccess()
        {
            _eventTrackingService.TrackCasinoGameLaunchSuccess(SLIDER_GAME_DISPLAYED_CONTEXT, false, "Slider");
        }

        /// <summary>
        /// Uses the store's active-state cache game and an empty user key when there is no session.
        /// </summary>
        private void StartAndTrackNewSliderGameLaunchInstance(string context)
        {
            _eventTrackingService.StartAndTrackNewCasinoGameLaunchInstance(_gameDataStore.SliderActiveStateCacheGame,
                                                                           GameLaunchType.Slider,
                                                                           context,
                                                                           _sessionService.Session?.UserKey ?? string.Empty,
                                                                           "Slider");
        }

        /// <summary>
        /// The prefixed message is used both as the tracked target and as the payload of
        /// FtueDisplayFailed.
        /// </summary>
        private void HandleSliderGameFtueFail(string context)
        {
            var errorMessage = "Failed to display slider FTUE: " + context;
            TrackSliderGameEventWithDefaults(errorMessage);
            FtueDisplayFailed?.Invoke(this, errorMessage);
        }

        /// <summary>
        /// A progress update also forgets the popup. DismissSliderGameAsync then does nothing for
        /// that page, and a fresh page can be presented.
        /// </summary>
        private void OnSliderGameProgressStatusUpdated(object sender, bool isSliderGameInProgress)
        {
            IsSliderGameInProgress = isSliderGameInProgress;
            _sliderGamePopupPage = null;
        }

        /// <summary>
        /// Handles Play Now on the FTUE page. The cash game is prepared and shown inside the same
        /// page rather than pushing a new one. The first-launch key is set to false only after the
        /// game is presented, which moves later launches onto the cash path.
        /// </summary>
        private async void OnSliderGamePlayNowButtonTappedAsync(object sender, SliderGamePopupPage page)
        {
            TrackSliderGameEventWithDefaults($"PlayNow");

            await LaunchSliderGameFuncWithGateAsync(
                async () =>
                {
                    StartAndTrackNewSliderGameLaunchInstance(SLIDER_FTUE_PLAY_NOW_CONTEXT);

                    var game = await PrepareCashSliderGameAsync();

                    if (game is null)
                    {
                        return;
                    }

                    _eventTrackingService.GameLaunchGame = game;

                    // Play now button tapped
                    page.PresentSliderGame(game, true);
                    TrackSliderGameLaunchSuccess();

                    SetAppStorageKeyBool(AppDataStoreKey.IsFirstCasinoSliderGameLaunch, false);
                }, true);

            // These steps run after the gated call returns, including when preparation produced no
            // game or an exception was reported above.
            SetAppStorageKeyBool(AppDataStoreKey.SliderCasinoGameIconEnabled, true);
            SafeMessagingCenter.Send(Application.Current, _casinoConfiguration.SliderGameButtonEnabledMessagingCenterKey);
        }

        private void OnSliderGameGoToCasinoTapped(object sender, System.EventArgs e)
        {
            TrackSliderGameEventWithDefaults($"BJNtoCasinoLink");

            var isIos = Device.RuntimePlatform == Device.iOS;

            // Opens the casino deeplink built on the brand's scheme, passing whether the app is
            // running on iOS.
            _gamingNavigationContext.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/multi_prod/casino", true, isIos);
        }

        /// <summary>
        /// Forwards the page's close type and in-progress state, so minimize tracking and channel
        /// unsubscription follow what the page reported.
        /// </summary>
        private async void OnSliderGamePageClosingActionAsync(object sender, CloseSliderGameEventArgs eventArgs)
        {
            await DismissSliderGameAsync(eventArgs.Type, eventArgs.IsGameInProgress);
        }
    }
}
