/*
 * Decides how a casino game's information modal is shown, and turns taps on that modal into game
 * launches or jackpot opt-outs. PresentGameInformationModalAsync picks one of three presentations
 * from feature flags and platform: a Xit modal on iOS, a native popup elsewhere, or the older
 * GameInformationModalPage bound to a GameInformationModalViewModel whose events are wired to this
 * class's handlers. Those handlers go through LaunchGameOnButtonTappedAsync, which dismisses the
 * modal and calls the game coordinator inside the configuration's gated action. The game
 * coordinator's IsBusy flag is shared state: presentation returns early while it is set, and the
 * present and close paths set and clear it. The view model field holds the most recently presented
 * legacy modal, which the opt-in, opt-out and launch handlers read.
 */
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.DataStores.JackpotDataStore;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Views;
using ALVITIA.Casino.Xit.Pages;
using ALVITIA.Casino.Xit.Views;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native;
using ALVITIA.Native.Utilities.Features;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Casino.Coordinators
{
    public class CasinoGameDetailsCoordinator : ICasinoGameDetailsCoordinator
    {
        private readonly IGameDataStore _gameDataStore;
        private readonly IGameCoordinator _gameCoordinator;
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IAppDataStore _appDataStore;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly INavigationService _navigationService;
        private readonly ILogService _logService;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IJackpotDataStore _jackpotDataStore;
        /// <summary>
        /// Null until the legacy modal is first presented, then replaced on each later legacy
        /// presentation.
        /// </summary>
        private GameInformationModalViewModel _gameInformationModalViewModel;
        private NativeGameInfoModalPage _nativeGameInfoModalPage;
        /// <summary>
        /// Raised after a free-credit launch finishes, so listeners can rebuild the lobby.
        /// </summary>
        public event EventHandler<GameSelectedEventArgs> ReInitializeLobby;
        /// <summary>
        /// Raised instead of launching when the plain play button is tapped on a game that can use
        /// free credits.
        /// </summary>
        public event EventHandler<GameSelectedEventArgs> PlayButtonTappedOnGameInfoModal;
        /// <summary>
        /// Raised when presenting the modal throws inside the try block, carrying the exception.
        /// </summary>
        public event EventHandler<ALVITIA.Casino.EventArgs.GameInformationModalErrorEventArgs> GameInformationModalError;

        public CasinoGameDetailsCoordinator(ICasinoConfiguration casinoConfiguration, IEventTrackingService eventTrackingService, IGameDataStore gameDataStore, IAppDataStore appDataStore,
            ILogService logService, INavigationService navigationService, IGamingNetworkEngine gamingNetworkEngine, IAuthenticationModule authenticationModule, IGameCoordinator gameCoordinator, IJackpotDataStore jackpotDataStore)
        {
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _logService = logService ?? throw new ArgumentNullException(nameof(logService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _appDataStore = appDataStore ?? throw new ArgumentNullException(nameof(appDataStore));
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            _gameCoordinator = gameCoordinator ?? throw new ArgumentNullException(nameof(gameCoordinator));
            // Stored without a null check, unlike the other dependencies; it is read for
            // IsLoggedIn on the iOS path and passed to the legacy view model.
            _authenticationModule = authenticationModule;
            _jackpotDataStore = jackpotDataStore ?? throw new ArgumentNullException(nameof(jackpotDataStore));
        }

        /// <summary>
        /// Holds the last native popup page; it is set only on the non-iOS branch of the
        /// feature-flagged path.
        /// </summary>
        public NativeGameInfoModalPage NativeGameInfoModalPage { get => _nativeGameInfoModalPage; private set => _nativeGameInfoModalPage = value; }

        /// <summary>Presents the game information modal.</summary>
        /// <param name="game">The game.</param>
        /// <param name="context">A string that identifies the context in which the modal is being presented. This value is used when logging data about the requisite event.</param>
        /// NOTE: <paramref name="properties"/> can be null
        public async Task PresentGameInformationModalAsync(Models.Games.Game game, string context, Dictionary<string, object> properties = null)
        {
            // This check runs before the try block, so a null game reaches the caller as an
            // exception and does not raise GameInformationModalError.
            if (game == null)
            {
                throw new ArgumentNullException(nameof(game));
            }

            // The defaulted dictionary lets the jackpot entries below be added without a null
            // check; a dictionary passed in by the caller is modified in place by those Add calls.
            if (properties is null)
            {
                properties = new Dictionary<string, object>();
            }

            // && binds tighter than ||, so this returns when the coordinator is busy, or when
            // filtering is on and the game has no provider assets. The return comes before the try
            // block, so IsBusy is left as it was and no error event is raised.
            if (_gameCoordinator.IsBusy || _casinoConfiguration.DoNativeGamesFiltering && !game.HasProviderGameAssets)
            {
                return;
            }

            try
            {
                if (FeatureManager.IsXitGameInfoModalEnabled() || FeatureManager.IsCasinoLobbyMigrationEnabled())
                {
                    // IsBusy is set before the first await; the finally block clears it once
                    // presentation completes or fails.
                    _gameCoordinator.IsBusy = true;

                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        // The third argument takes the current login state from the authentication
                        // module at the moment of presentation.
                        await _navigationService.PresentModalPageAsync(new XitGameInfoModalPage(game.Guid.ToString(), $"Native Game info modal from {context}", _authenticationModule.IsLoggedIn, properties));
                        // The dismissal runs as soon as the presentation task completes.
                        await _navigationService.DismissModalPageAsync();
                    }
                    else
                    {
                        // Dictionary.Add throws if a key is already present, for example when the
                        // caller supplied "GameJackpotAmount". The general catch below turns that
                        // into GameInformationModalError.
                        if (game.MiriLorJackpot != null)
                        {
                            // For example, a jackpot whose IsPlayerContributionJackpot returns
                            // true is tracked as "Player Contributed"; any other jackpot is
                            // tracked as "Marketing".
                            properties.Add("MiriLorJackpotType", game.MiriLorJackpot.IsPlayerContributionJackpot() ? "Player Contributed" : "Marketing");
                            properties.Add("MiriLorJackpotCount", game.MiriLorJackpot.PotsList.Count());
                            properties.Add("GameHasMustHitByJackpot", game.MiriLorJackpot.IsMustHitByJackpot());
                            properties.Add("GameJackpotAmount", game.MiriLorJackpot.TryGetLargestPotAmount());
                        }

                        // The page is stored in the property before it is pushed, so it is
                        // readable while the popup is open.
                        NativeGameInfoModalPage = new NativeGameInfoModalPage(game.Guid.ToString(), context, properties);

                        // The navigation context is resolved from the app's dependency locator and
                        // receives the page through the Rg.Plugins.Popup PushPopupAsync extension.
                        await NativeApp.Instance.DependencyLocator.Get<Inf.Native.Interfaces.INavigationContext>().PushPopupAsync(NativeGameInfoModalPage);
                    }
                }
                else
                {
                    _gameCoordinator.IsBusy = true;
                    GameInformationModalPage gameInformationModalPage = new GameInformationModalPage();
                    // A new view model is built for each presentation and kept in the field that
                    // the opt-in, opt-out and launch handlers use.
                    _gameInformationModalViewModel = new GameInformationModalViewModel(game, context, _casinoConfiguration, _appDataStore, _gamingNetworkEngine, _authenticationModule, _eventTrackingService, properties);
                    gameInformationModalPage.BindingContext = _gameInformationModalViewModel;

                    // These subscriptions are the only link between taps on the legacy modal and
                    // the handlers below.
                    _gameInformationModalViewModel.BackgroundTapped += OnGameInformationModalPageBackgroundTappedAsync;
                    _gameInformationModalViewModel.CloseButtonTapped += OnGameInformationModalPageCloseButtonTappedAsync;
                    _gameInformationModalViewModel.DemoButtonTapped += OnDemoButtonTappedAsync;
                    _gameInformationModalViewModel.JackpotTermsTapped += OnJackpotTermsTapped;
                    _gameInformationModalViewModel.PlayButtonTapped += OnPlayButtonTappedOnGameInfoModalAsync;
                    _gameInformationModalViewModel.PlayWithCashButtonTapped += OnPlayWithCashButtonTappedOnGameInfoModalAsync;
                    _gameInformationModalViewModel.PlayWithFreeCreditsButtonTapped += OnPlayWithFreeCreditsButtonTappedOnGameInfoModalAsync;
                    _gameInformationModalViewModel.PlayerContributionOptInAndPlayButtonTapped += PlayerContributionOptInAndPlayButtonTappedAsync;
                    _gameInformationModalViewModel.PlayerContributionOptOutButtonTapped += PlayerContributionOptOutButtonTappedAsync;

                    // IsBusy stays set until Show's task completes, then the finally block clears
                    // it.
                    await gameInformationModalPage.Show();
                }
            }
            catch (ArgumentNullException nullArgEx)
            {
                // "Null" is reported in place of the game name and id for argument-null failures.
                GameInformationModalError?.Invoke(
                    this,
                    new ALVITIA.Casino.EventArgs.GameInformationModalErrorEventArgs("Null", "Null", $"Game Informatino Modal Presentation Exception: {nullArgEx.Message}", nullArgEx));
            }
            catch (Exception ex)
            {
                this.GameInformationModalError?.Invoke(
                    this,
                    new ALVITIA.Casino.EventArgs.GameInformationModalErrorEventArgs(game.Name, game.Guid.ToString(), $"Game Informatino Modal Presentation Exception: {ex.Message}", ex));
            }
            finally
            {
                // The finally block clears the flag on success and on both caught failure kinds.
                _gameCoordinator.IsBusy = false;
            }
        }

        /// <summary>Called when the jackpot terms button is tapped on the in game modal page.</summary>
        private void OnJackpotTermsTapped(object sender, GameSelectedEventArgs eventArgs)
        {
            // Jackpot terms handling is left entirely to the game coordinator.
            _gameCoordinator.OnJackpotTermsTapped(sender, eventArgs);
        }

        /// <summary>Called when the background of the in game modal page is tapped.</summary>
        private async void OnGameInformationModalPageBackgroundTappedAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            // IsBusy is held while the modal is dismissed, and SelectedGame is cleared only after
            // the dismissal completes.
            _gameCoordinator.IsBusy = true;
            var game = eventArgs.Game;
            _logService.Log("Background of game information modal tapped", null);
            _eventTrackingService.TrackGameEvent("Background of game information modal tapped", game);
            await DismissGameInformationModalPageAsync();
            _gameCoordinator.SelectedGame = null;
            _gameCoordinator.IsBusy = false;
        }

        /// <summary>Called when the close button of the in game modal page is tapped.</summary>
        private async void OnGameInformationModalPageCloseButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            // Mirrors the background-tap path, except for the log and tracking text.
            _gameCoordinator.IsBusy = true;
            var game = eventArgs.Game;
            _logService.Log("Close button of game information modal tapped", null);
            _eventTrackingService.TrackGameEvent("Close button of game information modal tapped", game);
            await DismissGameInformationModalPageAsync();
            _gameCoordinator.SelectedGame = null;
            _gameCoordinator.IsBusy = false;
        }

        /// <summary>Dismisses the <see cref="GameInformationModalPage"/>.</summary>
        private async Task DismissGameInformationModalPageAsync()
        {
            // The modal stack is searched instead of popping the top page, so only a
            // GameInformationModalPage is dismissed. The call does nothing when no such page is on
            // the stack.
            GameInformationModalPage gameInformationModalPage =
                ((_navigationService.NavigationContext.ModalStack.FirstOrDefault(page => page is GameInformationModalPage)) as GameInformationModalPage);

            if (gameInformationModalPage != null)
            {
                await gameInformationModalPage.Dismiss();
            }
        }

        /// <summary>Called when the demo button of the in game modal page is tapped.</summary>
        public async void OnDemoButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            // A demo launch uses the demo flow name for the gated action.
            await LaunchGameOnButtonTappedAsync(eventArgs, isDemo: true, isFreeCreditGame: false, isPlayerContributionJackpotGame: false, actionDescription: "button tapped", gameFlow: GameFlow.CasinoPlayDemoGameFlow);
        }

        /// <summary>Called when the play button of the in game modal page is tapped.</summary>
        public async void OnPlayButtonTappedOnGameInfoModalAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            // The player-contribution check is made first. A game with a valid player-contribution
            // jackpot therefore takes the cash path even when it could use free credits, and it
            // launches without the player-contribution flag.
            if (eventArgs.Game.MiriLorJackpot?.IsValid == true && eventArgs.Game.MiriLorJackpot.IsPlayerContributionJackpot())
            {
                // We shouldn't see this card in User-Opted-In scenario.
                // just to avoid edge case, we are jsut calling this method.  
                await LaunchGameOnButtonTappedAsync(eventArgs, isDemo: false, isFreeCreditGame: false, isPlayerContributionJackpotGame: false, actionDescription: "button tapped", gameFlow: GameFlow.CasinoPlayCashGameFlow);
            }
            else if (GameStateChecker.CanUseFreeCredits(eventArgs.Game, _appDataStore))
            {
                // The modal is dismissed before the event is raised, so listeners act with the
                // modal already closed.
                await DismissGameInformationModalPageAsync();
                PlayButtonTappedOnGameInfoModal?.Invoke(this, eventArgs);
            }
            else
            {
                // Games with no valid player-contribution jackpot and no usable free credits
                // launch as cash.
                await LaunchGameOnButtonTappedAsync(eventArgs, isDemo: false, isFreeCreditGame: false, isPlayerContributionJackpotGame: false, actionDescription: "button tapped", gameFlow: GameFlow.CasinoPlayCashGameFlow);
            }
        }

        /// <summary>Called when the play with cash button of the in game modal page is tapped.</summary>
        public async void OnPlayWithCashButtonTappedOnGameInfoModalAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            await LaunchGameOnButtonTappedAsync(eventArgs, isDemo: false, isFreeCreditGame: false, isPlayerContributionJackpotGame: false, actionDescription: "button tapped", gameFlow: GameFlow.CasinoPlayCashGameFlow);
        }

        /// <summary>Called when the play with free credits button of the in game modal page is tapped.</summary>
        public async void OnPlayWithFreeCreditsButtonTappedOnGameInfoModalAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            // The free-credit launch still reports the cash flow name to the gated action.
            await LaunchGameOnButtonTappedAsync(eventArgs, isDemo: false, isFreeCreditGame: true, isPlayerContributionJackpotGame: false, actionDescription: "button tapped", gameFlow: GameFlow.CasinoPlayCashGameFlow);
            // Raised only after the launch task completes.
            ReInitializeLobby?.Invoke(this, eventArgs);
        }

        public async void PlayerContributionOptInAndPlayButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            // This handler is subscribed only to the legacy view model's event, so the field
            // refers to the presented view model when it fires. The loading state is not stopped
            // here; the launch path dismisses the modal.
            _gameInformationModalViewModel.OptInButtonStartLoading();

            await LaunchGameOnButtonTappedAsync(eventArgs, isDemo: false, isFreeCreditGame: false, isPlayerContributionJackpotGame: true, actionDescription: "button tapped", gameFlow: GameFlow.CasinoPlayCashGameFlow, isOptIn: true);
        }

        public async void PlayerContributionOptOutButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs)
        {
            ALVITIA.Casino.Models.Games.Game game = eventArgs.Game;

            _gameInformationModalViewModel.OptOutButtonStartLoading();

            // The game's opt-in state changes only when the store returns a result with IsOptIn
            // false. On a null result or a true flag, the game keeps its current status.
            var optState = await _jackpotDataStore.OptOutPlayerToJackpotGameAsync(game.Guid);
            if (optState != null && optState.IsOptIn == false)
            {
                game.MiriLorJackpot.UserOptIn = ALVITIA.Casino.Models.Games.MiriLorJackpot.UserOptInStatus.NotOptedIn;
            }

            // Loading stops and the jackpot UI refreshes on both outcomes, so the view shows
            // whatever state the game now has.
            _gameInformationModalViewModel.OptOutButtonStopLoading();
            _gameInformationModalViewModel.PlayerContributionJackpotUIUpdate(game);
        }

        /// <summary>Launches the game that is associated with the tapped <see cref="GameInformationModalPage"/> button view.</summary>
        public async Task LaunchGameOnButtonTappedAsync(
            GameSelectedEventArgs eventArgs,
            bool isDemo = false,
            bool isFreeCreditGame = false,
            bool isPlayerContributionJackpotGame = false,
            string actionDescription = "button tapped",
            GameFlow gameFlow = GameFlow.CasinoPlayCashGameFlow,
            bool isOptIn = false)
        {
            // The field is copied to a local, so the queued main-thread update uses this view
            // model even if a new presentation replaces the field.
            GameInformationModalViewModel viewModel = _gameInformationModalViewModel;

            if (viewModel != null)
            {
                // The update is queued on the main thread and not awaited, so it may run after the
                // gated action starts.
                Device.BeginInvokeOnMainThread(() => { viewModel.IsButtonEnabled = true; });
            }

            // Whether the action runs is decided by the configuration's gate. The flow name is the
            // enum member's name; for example, GameFlow.CasinoPlayDemoGameFlow becomes
            // "CasinoPlayDemoGameFlow".
            await _casinoConfiguration.PerformGatedAction(
                action: async () =>
                {
                    // Dismissal sits outside the try block, so its failures are not reported as
                    // launch failures.
                    await DismissGameInformationModalPageAsync();

                    try
                    {
                        // Flags are tested in order: demo, then free credit, then
                        // player-contribution jackpot. With both isDemo and isFreeCreditGame true,
                        // the demo launch runs.
                        if (isDemo)
                        {
                            await _gameCoordinator.LaunchDemoGameAsync(eventArgs.Game, eventArgs.Context, eventArgs.Properties);
                        }
                        else if (isFreeCreditGame)
                        {
                            await _gameCoordinator.LaunchFreeCreditGameAsync(eventArgs.Game, eventArgs.Context, eventArgs.Properties);
                        }
                        else if (isPlayerContributionJackpotGame)
                        {
                            // isOptIn only has an effect on this branch; the other launches ignore
                            // it.
                            await _gameCoordinator.LaunchCashGameAsync(eventArgs.Game, eventArgs.Context, isPlayerContributionJackpotGame: true, eventArgs.Properties, isOptIn);
                        }
                        else
                        {
                            await _gameCoordinator.LaunchCashGameAsync(eventArgs.Game, eventArgs.Context, eventTrackingProperties: eventArgs.Properties);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Launch failures are passed to the game coordinator instead of being
                        // thrown, so the async void button handlers do not see them.
                        _gameCoordinator.OnGameLaunchFailed(
                            this,
                            new ALVITIA.Casino.EventArgs.GameLaunchFailedEventArgs(eventArgs.Game, ex));
                    }
                },
                flowType: gameFlow.ToString());
        }

        /// <summary>Launches the game that is associated with the <paramref name="game"/>.</summary>
        /// <param name="game">The game.</param>
        /// <param name="context">A string that identifies the context in which the modal is being presented. This value is used when logging data about the requisite event.</param>
        /// <param name="trackingProps">The tracking props.</param>
        public async Task LaunchGameAccordingToLaunchBehaviorAsync(Models.Games.Game game, string context, Dictionary<string, object> trackingProps = null)
        {
            // A null game is rejected before the switch, so every case can read LaunchBehavior.
            if (game == null)
            {
                throw new ArgumentNullException(nameof(game));
            }

            switch (game.LaunchBehavior)
            {
                case Models.Games.LaunchBehavior.Direct:
                    // Direct games skip the information modal and launch as cash right away.
                    await _gameCoordinator.LaunchCashGameAsync(game, context, eventTrackingProperties: trackingProps);
                    break;
                case Models.Games.LaunchBehavior.Interstitial:
                    // Interstitial games show the modal first, so any busy or filtering checks
                    // there can end the call without launching.
                    await PresentGameInformationModalAsync(game, context, trackingProps);
                    break;
                default:
                    // Enum.GetName returns null for a value that is not a defined member, which
                    // then appears as an empty name inside the quotes of the logged message.
                    string name = Enum.GetName(typeof(Models.Games.LaunchBehavior), game.LaunchBehavior);
                    _logService.Log($"Unexpected case \"{name}\"");
                    break;
            }
        }
    }
}
