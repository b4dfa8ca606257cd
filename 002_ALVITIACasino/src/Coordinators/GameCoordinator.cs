namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.DataStores;
    using ALVITIA.Casino.DataStores.JackpotDataStore;
    using ALVITIA.Casino.EventArgs;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.Services;
    using ALVITIA.Casino.Services.Pusher;
    using ALVITIA.Casino.Services.Pusher.Contracts.FreeCreditEvents;
    using ALVITIA.Casino.Services.Pusher.Contracts.GameInitializationEvents;
    using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
    using ALVITIA.Casino.Utilities;
    using ALVITIA.Casino.ViewModels.EventArgs;
    using ALVITIA.Casino.ViewModels.GameWebViewPage;
    using ALVITIA.Casino.Views.GameWebViewPage;
    using ALVITIA.Native.Utilities.Features;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Launches cash, free credit and demo games: the launch prep service gets the playable game
    /// (location and permission gate, launch URL), and the game is shown in a modal game web view
    /// page until the player closes it or the session is suspended; its deposit taps go to the
    /// wallet service's deposit flow. A free credit game's own Pusher channel is heard while it is
    /// shown, and its free credit messages reach the page's free credit toolbar; the game's
    /// initialization messages reach the page's jackpot toolbars, whose panel opts in or out.
    /// </summary>
    public class GameCoordinator : IGameCoordinator
    {
        private const string LobbyLayout = "Lobby";

        private readonly IGameLaunchPrepService _gameLaunchPrepService;
        private readonly IGameDataStore _gameDataStore;
        private readonly INavigationService _navigationService;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly ISessionService _sessionService;
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IUserWalletService _userWalletService;
        private readonly GameWebViewFactory _gameWebViewFactory;
        private readonly IPusherService _pusherService;
        private readonly IJackpotDataStore _jackpotDataStore;

        private GameWebViewPage _gameWebViewPage;
        private GameWebViewPageViewModel _gameWebViewPageViewModel;
        private string _launchContext;
        private bool _isSuspended;

        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;
        public event EventHandler GameDismissed;
        public event EventHandler RefreshPage;
        public event EventHandler<GameModeSwitchFailedEventArgs> GameModeSwitchFailed;
        public event EventHandler<GameLaunchFailedEventArgs> PrepareFreeCreditGameFailed;

        public GameCoordinator(IGameLaunchPrepService gameLaunchPrepService,
            IGameDataStore gameDataStore,
            INavigationService navigationService,
            IEventTrackingService eventTrackingService,
            ISessionService sessionService,
            ICasinoConfiguration casinoConfiguration,
            IUserWalletService userWalletService,
            GameWebViewFactory gameWebViewFactory,
            IPusherService pusherService,
            IJackpotDataStore jackpotDataStore)
        {
            _gameLaunchPrepService = gameLaunchPrepService ?? throw new ArgumentNullException(nameof(gameLaunchPrepService));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
            _sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _userWalletService = userWalletService ?? throw new ArgumentNullException(nameof(userWalletService));
            _gameWebViewFactory = gameWebViewFactory ?? throw new ArgumentNullException(nameof(gameWebViewFactory));

            _pusherService = pusherService ?? throw new ArgumentNullException(nameof(pusherService));
            _jackpotDataStore = jackpotDataStore ?? throw new ArgumentNullException(nameof(jackpotDataStore));

            _gameLaunchPrepService.GameLaunchFailed += OnGameLaunchFailed;
            _pusherService.PusherMessageReceived += OnPusherMessageReceived;
        }

        public Game SelectedGame { get; set; }

        public bool IsBusy { get; set; }

        public bool IsGameWebViewVisible { get; set; }

        /// <summary>
        /// Suspending takes the open game off screen but keeps its session (the page's view model);
        /// resuming shows it again.
        /// </summary>
        public void ResumeSession()
        {
            if (!_isSuspended || _gameWebViewPage == null)
                return;

            _isSuspended = false;
            IsGameWebViewVisible = true;
            _ = _navigationService.PresentModalPageAsync(_gameWebViewPage);
        }

        public void SuspendSession()
        {
            if (!IsGameWebViewVisible)
                return;

            _isSuspended = true;
            IsGameWebViewVisible = false;
            _ = _navigationService.DismissModalPageAsync();
        }

        public Task LaunchCashGameAsync(Game game, string context, bool isPlayerContributionJackpotGame = false, Dictionary<string, object> eventTrackingProperties = null, bool isOptIn = false) =>
            LaunchAsync(game, GameLaunchType.Cash, GameLifeCycle.WillLaunchCashGame, context, eventTrackingProperties,
                () => isPlayerContributionJackpotGame
                    ? _gameLaunchPrepService.PreparePlayerContributedJackpotCashGameAsync(game, isOptIn)
                    : _gameLaunchPrepService.PrepareCashGameAsync(game));

        public async Task LaunchFreeCreditGameAsync(Game game, string context, Dictionary<string, object> eventTrackingProperties = null)
        {
            var launched = await LaunchAsync(game, GameLaunchType.FreeCredit, GameLifeCycle.WillLaunchFreeCreditGame, context, eventTrackingProperties,
                () => _gameLaunchPrepService.PrepareCashGameAsync(game, string.Empty, true, FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled()));

            if (launched == false)
                PrepareFreeCreditGameFailed?.Invoke(this, new GameLaunchFailedEventArgs(game, context));
        }

        public Task LaunchDemoGameAsync(Game game, string context, Dictionary<string, object> eventTrackingProperties = null) =>
            LaunchAsync(game, GameLaunchType.Demo, null, context, eventTrackingProperties,
                () => _gameLaunchPrepService.PrepareDemoGameAsync(game));

        /// <summary>
        /// One launch at a time. Returns null when no launch was tried (busy or stopped
        /// by the host), false when the game could not be prepared, true when it is shown.
        /// </summary>
        private async Task<bool?> LaunchAsync(Game game, GameLaunchType launchType, GameLifeCycle? lifeCycleEvent, string context,
            Dictionary<string, object> eventTrackingProperties, Func<Task<Game>> prepare)
        {
            if (game == null)
                throw new ArgumentNullException(nameof(game));
            if (IsBusy)
                return null;

            IsBusy = true;
            try
            {
                _launchContext = context;
                _eventTrackingService.StartAndTrackNewCasinoGameLaunchInstance(game, launchType, context, _sessionService.Session?.UserKey ?? string.Empty, LobbyLayout, eventTrackingProperties);

                if (lifeCycleEvent.HasValue && !await _casinoConfiguration.ShouldContinueExecutionAsync(lifeCycleEvent.Value))
                    return null;

                var playableGame = await prepare();
                if (playableGame?.Uri == null)
                {
                    // The prep service has raised GameLaunchFailed for a game it could not get.
                    return false;
                }

                await ShowGameAsync(playableGame, launchType, context);
                return true;
            }
            catch (Exception ex)
            {
                OnGameLaunchFailed(this, new GameLaunchFailedEventArgs(game, context, ex));
                return false;
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task ShowGameAsync(Game game, GameLaunchType launchType, string context)
        {
            SelectedGame = game;
            _gameWebViewPageViewModel = new GameWebViewPageViewModel(game, launchType,
                _casinoConfiguration.DoLaunchODRGames && FeatureManager.IsCasinoDebugEnabled(), _casinoConfiguration.OdrLoadingScreenRegulation);
            _gameWebViewPageViewModel.CloseButtonTapped += OnCloseButtonTapped;
            _gameWebViewPageViewModel.DepositButtonTapped += OnDepositButtonTapped;
            if (_gameWebViewPageViewModel.PlayerContributedJackpotExtendedToolbarViewModel is PlayerContributedJackpotExtendedToolbarViewModel jackpotPanel)
            {
                jackpotPanel.OptInButtonTapped += async (sender, e) => await OnJackpotOptButtonTappedAsync(jackpotPanel, e, true);
                jackpotPanel.OptOutButtonTapped += async (sender, e) => await OnJackpotOptButtonTappedAsync(jackpotPanel, e, false);
            }

            var gameWebView = _gameWebViewFactory.CreateInstance(_casinoConfiguration.DeeplinkScheme, OnGameReturnedBackToLobby);
            gameWebView.Source = game.Uri;
            _gameWebViewPage = new GameWebViewPage("CloseIcon") { BindingContext = _gameWebViewPageViewModel };
            _gameWebViewPage.SetWebViewContent(gameWebView);

            if (!string.IsNullOrEmpty(game.PusherChannel))
                _pusherService.Subscribe(game.PusherChannel);
            await _navigationService.PresentModalPageAsync(_gameWebViewPage);
            IsGameWebViewVisible = true;

            _eventTrackingService.TrackCasinoGameLaunchSuccess(context, false, LobbyLayout);
        }

        private async void OnCloseButtonTapped(object sender, GameSelectedEventArgs e)
        {
            _eventTrackingService.TrackCasinoGameSessionEvent(e?.Game ?? SelectedGame, _launchContext);
            await DismissGameAsync();
        }

        private async void OnGameReturnedBackToLobby(object sender, System.EventArgs e) => await DismissGameAsync();

        private void OnPusherMessageReceived(object sender, PusherMessageReceivedEventArgs e)
        {
            // The push service names the channel with its environment's suffix ("{channel}-{environment}").
            if (SelectedGame?.PusherChannel != null && e.ChannelName?.StartsWith(SelectedGame.PusherChannel + "-") == true
                && FreeCreditEvent.TryGetFreeCreditEvent(e, out var freeCreditEvent) && freeCreditEvent != null)
                _gameWebViewPageViewModel?.FreeCreditsToolbarViewModel?.Notify(freeCreditEvent);

            // The game's server tells on the player's casino channel that the game (re)initialized.
            var gameInitializationEvent = GameInitializationEvent.GetGameInitializationEvent(e.EventName, e.Body);
            if (gameInitializationEvent != null)
            {
                _gameWebViewPageViewModel?.PlayerContributedJackpotToolbarViewModel?.Notify(gameInitializationEvent);
                _gameWebViewPageViewModel?.PlayerContributedJackpotExtendedToolbarViewModel?.Notify(gameInitializationEvent);
            }
        }

        /// <summary>
        /// The jackpot panel's opt in or out, through the jackpot calls of the game information's
        /// buttons: the game is refreshed where the panel asks, and the panel closes on the strip.
        /// </summary>
        private async Task OnJackpotOptButtonTappedAsync(PlayerContributedJackpotExtendedToolbarViewModel jackpotPanel, GameSelectedEventArgs e, bool optIn)
        {
            var optState = optIn ? await _jackpotDataStore.OptInPlayerToJackpotGameAsync(e.Game.Guid) : await _jackpotDataStore.OptOutPlayerToJackpotGameAsync(e.Game.Guid);
            if (optState != null && optState.IsOptIn == optIn)
                e.Game.MiriLorJackpot.SetUserOptIn(optIn);
            if (e.ShouldRefreshGame)
                _gameWebViewPage?.ReloadWebView();
            jackpotPanel.InitializeUIState(e.Game);
            jackpotPanel.TermsCloseButtonCommand.Execute(null);
        }

        private async void OnDepositButtonTapped(object sender, GameSelectedEventArgs e) =>
            await _userWalletService.OnDepositButtonTapped(sender, e, _launchContext, _eventTrackingService);

        private async Task DismissGameAsync()
        {
            if (_gameWebViewPageViewModel != null)
            {
                _gameWebViewPageViewModel.CloseButtonTapped -= OnCloseButtonTapped;
                _gameWebViewPageViewModel.DepositButtonTapped -= OnDepositButtonTapped;
            }
            _gameWebViewPageViewModel = null;
            _gameWebViewPage = null;
            _isSuspended = false;

            if (IsGameWebViewVisible)
            {
                IsGameWebViewVisible = false;
                await _navigationService.DismissModalPageAsync();
            }

            if (!string.IsNullOrEmpty(SelectedGame?.PusherChannel))
                _pusherService.Unsubscribe(SelectedGame.PusherChannel);
            SelectedGame = null;
            GameDismissed?.Invoke(this, System.EventArgs.Empty);
            RefreshPage?.Invoke(this, System.EventArgs.Empty);
        }

        public void OnGameLaunchFailed(object sender, GameLaunchFailedEventArgs args)
        {
            IsBusy = false;
            _eventTrackingService.TrackCasinoGameLaunchFailure(args.Context ?? _launchContext, false, LobbyLayout, args.Exception, args.Properties);
            GameLaunchFailed?.Invoke(this, args);
        }

        public void OnJackpotTermsTapped(object sender, GameSelectedEventArgs eventArgs)
        {
            if (eventArgs?.Game != null)
                OnJackpotTermsTapped(eventArgs.Game.Guid);
        }

        /// <summary>Shows the terms (title and details) of the jackpot the game belongs to.</summary>
        public void OnJackpotTermsTapped(Guid gameGuid)
        {
            var jackpot = _gameDataStore.GameCache.TryGetCachedGame(gameGuid, out var game) ? game.MiriLorJackpot : null;
            jackpot = jackpot ?? (SelectedGame?.Guid == gameGuid ? SelectedGame.MiriLorJackpot : null);
            if (jackpot == null)
                return;

            _ = _navigationService.PresentAlert(jackpot.Title, jackpot.Details, "Okay", null);
        }

        /// <summary>A game the jackpot no longer matches loses the jackpot on the open game page.</summary>
        public void OnJackpotGameCodeMatchingStateChanged(GameCodeMatchingStateChangedEventArgs e)
        {
            if (e == null || e.IsMatched || SelectedGame?.MiriLorJackpot == null || SelectedGame.MiriLorJackpot.Id != e.JackpotId)
                return;

            SelectedGame.MiriLorJackpot = null;
            SelectedGame.OnRefreshMiriLorJackpotGameModel();
            RefreshPage?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
