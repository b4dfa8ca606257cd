namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.DataStores;
    using ALVITIA.Casino.DataStores.AppDataStore;
    using ALVITIA.Casino.DataStores.GameViewModelDataStore;
    using ALVITIA.Casino.EventArgs;
    using ALVITIA.Casino.Models.Categories;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.Services;
    using ALVITIA.Casino.Services.Pusher;
    using ALVITIA.Casino.ViewModels;
    using ALVITIA.Casino.ViewModels.EventArgs;
    using ALVITIA.Casino.ViewModels.FreeCredits;
    using ALVITIA.Casino.ViewModels.Lobby;
    using ALVITIA.Casino.ViewModels.Lobby.RecentlyPlayed;
    using ALVITIA.Casino.TemplateSelectors;
    using ALVITIA.Casino.ViewModels.Search;
    using ALVITIA.Casino.Views;
    using ALVITIA.Casino.Views.ListViewCells;
    using ALVITIA.Casino.Views.Search;
    using ALVITIA.Casino.Views.FreeCredits.Hub;
    using ALVITIA.Casino.Views.PPW;
    using ALVITIA.Native.Views;
    using ALVITIA.Native.Views.DynamicColumnLists;
    using ALVITIA.Native;
    using ALVITIA.Native.Utilities.Features;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    /// <summary>
    /// The casino lobby: loads the lobby menu's categories and games from the game data store,
    /// builds the lobby view (category strip over the selected category's games) and launches
    /// what the player picks there or in the free credit hub through the game coordinator. The
    /// service-status notice shows over the lobby until closed; a closed notice stays closed.
    /// Under it the lobby V2 sections: the PPW cards, the recently played carousel (refreshed when
    /// a game closes), the featured jackpot widget and the games carousel.
    /// </summary>
    public class LobbyCoordinator : ILobbyCoordinator
    {
        private readonly IGameDataStore _gameDataStore;
        private readonly IGameCoordinator _gameCoordinator;
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IPusherService _pusherService;
        private readonly INavigationService _navigationService;
        private readonly IMvcDataStore _mvcDataStore;
        private readonly IAppDataStore _appDataStore;
        private readonly IPpwCoordinator _ppwCoordinator;
        private readonly IGamesCarouselCoordinator _gamesCarouselCoordinator;
        private readonly ICasinoGameDetailsCoordinator _casinoGameDetailsCoordinator;
        private readonly RecentlyPlayedGamesModel _recentlyPlayedGamesModel;
        private readonly RecentlyPlayedGamesViewModel _recentlyPlayedGamesViewModel;

        private ContentView _lobbyView;
        private LobbyViewModel _lobbyViewModel;
        private Action _loadNativeCache;

        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;
        public event EventHandler GameDismissed;
        public event EventHandler<IEnumerable<Game>> FreeCreditGamesUpdated;

        public LobbyCoordinator(IGameDataStore gameDataStore,
            IGameCoordinator gameCoordinator,
            ICasinoConfiguration casinoConfiguration,
            IEventTrackingService eventTrackingService,
            IPusherService pusherService,
            INavigationService navigationService,
            IMvcDataStore mvcDataStore,
            IAppDataStore appDataStore,
            IPpwCoordinator ppwCoordinator,
            IGamesCarouselCoordinator gamesCarouselCoordinator,
            ICasinoGameDetailsCoordinator casinoGameDetailsCoordinator,
            IGameViewModelDataStore gameViewModelDataStore,
            RecentlyPlayedGamesModel recentlyPlayedGamesModel)
        {
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _gameCoordinator = gameCoordinator ?? throw new ArgumentNullException(nameof(gameCoordinator));
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
            _pusherService = pusherService ?? throw new ArgumentNullException(nameof(pusherService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _mvcDataStore = mvcDataStore ?? throw new ArgumentNullException(nameof(mvcDataStore));
            _appDataStore = appDataStore ?? throw new ArgumentNullException(nameof(appDataStore));
            _ppwCoordinator = ppwCoordinator ?? throw new ArgumentNullException(nameof(ppwCoordinator));
            _gamesCarouselCoordinator = gamesCarouselCoordinator ?? throw new ArgumentNullException(nameof(gamesCarouselCoordinator));
            _casinoGameDetailsCoordinator = casinoGameDetailsCoordinator ?? throw new ArgumentNullException(nameof(casinoGameDetailsCoordinator));
            _recentlyPlayedGamesModel = recentlyPlayedGamesModel ?? throw new ArgumentNullException(nameof(recentlyPlayedGamesModel));
            _recentlyPlayedGamesViewModel = new RecentlyPlayedGamesViewModel(recentlyPlayedGamesModel, gameViewModelDataStore);

            // The module hears the game coordinator's launch failures itself; the lobby passes on its dismissals.
            _gameCoordinator.GameDismissed += async (sender, e) =>
            {
                GameDismissed?.Invoke(this, e);
                if (_lobbyViewModel != null)
                    await ShowRecentlyPlayedAsync(_lobbyViewModel);
            };
            // The carousels' game tiles (from the game view model store) play and show their details here.
            gameViewModelDataStore.PlayButtonTapped += OnPlayButtonTapped;
            gameViewModelDataStore.GameInfoIconTapped += async (sender, e) => await _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(e.Game, e.Context, e.Properties);
        }

        public bool IsActive { get; private set; }

        public void SendOnAppearing() => _lobbyViewModel?.OnAppearing(_lobbyView);

        public bool TrySetActiveState(bool value)
        {
            if (IsActive == value)
                return false;

            IsActive = value;
            return true;
        }

        public bool HandleCategoryDeeplink(Category category)
        {
            var target = _lobbyViewModel?.Categories.FirstOrDefault(c => c.Id == category?.Id);
            if (target == null)
                return false;

            _lobbyViewModel.SelectedCategory = target;
            _lobbyViewModel.ScrollingCategoriesViewModel.ScrollToCategory(target);
            return true;
        }

        public void ReloadLobbyAfterNativeLobbyError()
        {
            _lobbyView = null;
            _lobbyViewModel = null;
            _loadNativeCache?.Invoke();
        }

        /// <summary>
        /// The menu is the lobby menu the configuration names for categories, else the first
        /// menu; a category id picks the category shown first. Null when there is nothing to show.
        /// </summary>
        public async Task<ContentView> GetLobbyContentViewAsync(long? categoryId = null, bool forceRefresh = false)
        {
            var menus = (await _gameDataStore.GetMenusAsync(forceRefresh)).ToList();
            var menuId = _casinoConfiguration.LobbyMenuId?.Categories;
            var menu = menus.FirstOrDefault(m => m.Id == menuId) ?? menus.FirstOrDefault();
            if (menu == null)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("menus is empty", nameof(GetLobbyContentViewAsync), Environment.StackTrace);
                return null;
            }

            var categories = (await _gameDataStore.GetCategoriesAsync(menu.Id, forceRefresh)).Where(c => c.Games.Any()).ToList();
            if (!categories.Any())
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("categories is empty", nameof(GetLobbyContentViewAsync), Environment.StackTrace);
                return null;
            }

            if (_lobbyViewModel != null)
            {
                _lobbyViewModel.PlayButtonTapped -= OnPlayButtonTapped;
                _lobbyViewModel.DemoButtonTapped -= OnDemoButtonTapped;
                _lobbyViewModel.SearchButtonTapped -= OnSearchButtonTapped;
                _lobbyViewModel.NotificationCloseButtonSelected -= OnNotificationCloseButtonSelected;
            }

            _lobbyViewModel = new LobbyViewModel(categories);
            _lobbyViewModel.PlayButtonTapped += OnPlayButtonTapped;
            _lobbyViewModel.DemoButtonTapped += OnDemoButtonTapped;
            _lobbyViewModel.SearchButtonTapped += OnSearchButtonTapped;
            _lobbyViewModel.NotificationCloseButtonSelected += OnNotificationCloseButtonSelected;
            var notice = await _mvcDataStore.GetServiceNotificationAsync();
            if (notice != null && notice.Message != _appDataStore.GetValue(AppDataStoreKey.ServiceStatusNotification))
                _lobbyViewModel.TryInsertNotification(notice);
            if (categoryId.HasValue)
                _lobbyViewModel.SelectedCategory = categories.FirstOrDefault(c => c.Id == categoryId.Value) ?? _lobbyViewModel.SelectedCategory;
            await BuildLobbyV2SectionsAsync(_lobbyViewModel);

            _lobbyView = new ContentView { BindingContext = _lobbyViewModel, Content = BuildLobbyContent(_lobbyViewModel) };
            IsActive = true;
            SubscribeToCasinoLobbyPusherChannels();
            return _lobbyView;
        }

        /// <summary>
        /// The lobby V2 sections: the PPW cards, the recently played carousel when it holds games,
        /// the featured jackpot widget when a jackpot covers four games, and the games carousel.
        /// A section that fails to load is left out; the lobby shows the rest.
        /// </summary>
        private async Task BuildLobbyV2SectionsAsync(LobbyViewModel viewModel)
        {
            try
            {
                var ppw = await _ppwCoordinator.BuildPpwViewModel();
                viewModel.Ppw = ppw.HasCards ? ppw : null;
            }
            catch (Exception ex)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("PPW cards failed to load: " + ex.Message, nameof(BuildLobbyV2SectionsAsync), ex.StackTrace);
            }

            await ShowRecentlyPlayedAsync(viewModel);

            var jackpot = _gameDataStore.GetJPWidgetData();
            if (jackpot != null && jackpot.Item2.Length >= 4 && jackpot.Item1.PotsList.Any())
            {
                try
                {
                    var widget = new JackpotWidgetViewModel(_gameDataStore, jackpot.Item2, jackpot.Item1, false, viewModel.LobbyItems.Count + 1);
                    widget.GameCellPlayTapped += OnPlayButtonTapped;
                    widget.GameCellInfoTapped += async (sender, e) => await _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(e.Game, e.Context, e.Properties);
                    widget.JackpotWidgetRemoved += (sender, e) => viewModel.LobbyItems.Remove(widget);
                    viewModel.LobbyItems.Add(widget);
                }
                catch (Exception ex)
                {
                    _eventTrackingService.TrackCasinoLobbyFailureEvent("Jackpot widget failed to load: " + ex.Message, nameof(BuildLobbyV2SectionsAsync), ex.StackTrace);
                }
            }

            viewModel.FooterItems.Add(_gamesCarouselCoordinator.BuildGamesCarouselViewModel());
        }

        /// <summary>The recently played carousel heads the list once the player has played a game.</summary>
        private async Task ShowRecentlyPlayedAsync(LobbyViewModel viewModel)
        {
            await _recentlyPlayedGamesModel.Fetch();
            if (_recentlyPlayedGamesModel.HasGames && !viewModel.LobbyItems.Contains(_recentlyPlayedGamesViewModel))
                viewModel.LobbyItems.Insert(0, _recentlyPlayedGamesViewModel);
        }

        private static View BuildLobbyContent(LobbyViewModel viewModel)
        {
            var strip = new ScrollingCategoriesV2View { BindingContext = viewModel.ScrollingCategoriesViewModel };
            strip.SetBinding(ScrollingCategoriesV2View.CategoriesCollectionProperty, nameof(ScrollingCategoriesV2ViewModel.CategoryItemViewModels));
            viewModel.ScrollingCategoriesViewModel.StickyScrollingCategoriesView = strip;

            var title = new Label();
            title.SetBinding(Label.TextProperty, $"{nameof(LobbyViewModel.SelectedCategory)}.{nameof(Category.HeaderText)}");

            var games = new StackLayout();
            BindableLayout.SetItemTemplate(games, new DataTemplate(() =>
            {
                var name = new Label();
                name.SetBinding(Label.TextProperty, nameof(Game.Name));
                var play = new Button { Text = "Play", Command = viewModel.PlayCommand };
                play.SetBinding(Button.CommandParameterProperty, ".");
                play.SetBinding(Element.AutomationIdProperty, nameof(Game.Name), stringFormat: "{0}-play");
                var demo = new Button { Text = "Demo", Command = viewModel.DemoCommand };
                demo.SetBinding(Button.CommandParameterProperty, ".");
                demo.SetBinding(Element.AutomationIdProperty, nameof(Game.Name), stringFormat: "{0}-demo");
                return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { name, play, demo } };
            }));
            games.SetBinding(BindableLayout.ItemsSourceProperty, nameof(LobbyViewModel.Games));

            var search = new Button { Text = "Search", AutomationId = "LobbySearchButton", Command = viewModel.SearchCommand };

            var notices = new StackLayout();
            BindableLayout.SetItemTemplate(notices, new DataTemplate(() => new ServiceStatusNotificationView()));
            BindableLayout.SetItemsSource(notices, viewModel.Notifications);

            var ppw = new PpwView();
            ppw.SetBinding(BindableObject.BindingContextProperty, nameof(LobbyViewModel.Ppw));
            ppw.SetBinding(VisualElement.IsVisibleProperty, nameof(LobbyViewModel.Ppw), converter: new Xamarin.CommunityToolkit.Converters.IsNotNullOrEmptyConverter());

            var columns = new ScreenSizeBasedConfig { SidePadding = 16, RowSpacing = 8, ColumnSpacing = 8, PortraitNumColumns = 3, LandscapeNumColumns = 5, BreakPoint = 768 };
            var sections = new ScrollPositionListView
            {
                HasUnevenRows = true,
                ItemTemplate = new LobbyV2ListViewDataTemplateSelector(new DynamicColumnTemplateSelector(columns, columns), new DynamicColumnTemplateSelector(columns, columns)),
                ItemsSource = viewModel.LobbyItems,
            };

            var footer = new StackLayout();
            BindableLayout.SetItemTemplateSelector(footer, new LobbyV2FooterDataTemplateSelector());
            BindableLayout.SetItemsSource(footer, viewModel.FooterItems);

            return new StackLayout { Children = { notices, search, ppw, sections, strip, title, new ScrollView { Content = games }, footer } };
        }

        /// <summary>The closed notice leaves the lobby and is remembered, so it is not shown again.</summary>
        private void OnNotificationCloseButtonSelected(object sender, ServiceStatusNotificationEventArgs e)
        {
            _appDataStore.SetValue(e.Message, AppDataStoreKey.ServiceStatusNotification);
            _lobbyViewModel.TryRemoveNotification(_lobbyViewModel.Notifications.IndexOf((ServiceStatusNotificationViewModel)sender));
        }

        private async void OnPlayButtonTapped(object sender, GameSelectedEventArgs e) => await PlayAsync(e.Game, e.Context, e.Properties);

        private async void OnDemoButtonTapped(object sender, GameSelectedEventArgs e) => await _gameCoordinator.LaunchDemoGameAsync(e.Game, e.Context, e.Properties);

        /// <summary>The game search page over the lobby's games: its rows launch as the lobby's do, its cancel button leaves it.</summary>
        private async void OnSearchButtonTapped(object sender, System.EventArgs e)
        {
            var viewModel = new GameSearchViewModel(((LobbyViewModel)sender).AllGames);
            viewModel.PlayButtonTapped += OnPlayButtonTapped;
            viewModel.DemoButtonTapped += OnDemoButtonTapped;
            viewModel.GameInfoIconTapped += async (s, args) => await _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(args.Game, args.Context, args.Properties);
            viewModel.CancelButtonTapped += async (s, args) => await _navigationService.PopPageAsync();
            var view = new GameSearchView { BindingContext = viewModel };
            viewModel.FocusSearchField += (s, args) => view.FocusSearch();
            viewModel.UnfocusSearchField += (s, args) => view.UnfocusSearch();
            await _navigationService.PushPageAsync(new ContentPage { Content = view });
            viewModel.FocusSearch();
        }

        /// <summary>A game with free credits on it is played with them; any other for cash.</summary>
        private Task PlayAsync(Game game, string context, Dictionary<string, object> properties) =>
            game.HasFreeCredits
                ? _gameCoordinator.LaunchFreeCreditGameAsync(game, context, properties)
                : _gameCoordinator.LaunchCashGameAsync(game, context, game.MiriLorJackpot?.IsPlayerContributionJackpot() ?? false, properties);

        public async Task<FreeCreditsRewardViewModel> GetFreeCreditsRewardViewModelAsync()
        {
            var games = await _gameDataStore.GetFreeCreditGamesAsync(true);
            if (games == null)
                return null;

            FreeCreditGamesUpdated?.Invoke(this, games.Games);
            var locator = NativeApp.Instance.DependencyLocator;
            var viewModel = new FreeCreditsRewardViewModel(games, IsActive, _casinoConfiguration,
                locator.Get<ISuggestedGamesService>(),
                locator.Get<RecentlyPlayedGamesModel>(),
                locator.Get<IGameAdvisorModel>(),
                FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled());
            // The reward widget and the hub launch their games' play and demo taps here.
            viewModel.PlayButtonTapped += async (sender, e) => await _gameCoordinator.LaunchFreeCreditGameAsync(e.Game, e.Context, e.Properties);
            viewModel.DemoButtonTapped += async (sender, e) => await _gameCoordinator.LaunchDemoGameAsync(e.Game, e.Context, e.Properties);
            return viewModel;
        }

        /// <summary>The free credit hub page over the reward view model; its back button leaves it.</summary>
        public async Task ShowFreeCreditHubAsync()
        {
            var viewModel = await GetFreeCreditsRewardViewModelAsync();
            if (viewModel == null)
                return;

            var page = new FreeCreditsHubPage { BindingContext = viewModel };
            viewModel.BackButtonTapped += async (sender, e) => await _navigationService.PopPageAsync();
            await _navigationService.PushPageAsync(page);
        }

        public void SetLoadNativeCache(Action action) => _loadNativeCache = action;

        public void NativePlayButtonTapped(object sender, Game game, string context, Dictionary<string, object> properties) =>
            _ = PlayAsync(game, context, properties);

        /// <summary>The lobby listens on the player's casino channel (jackpot, free credit and live lobby messages).</summary>
        public void SubscribeToCasinoLobbyPusherChannels()
        {
            _gameDataStore.AddPusherMessageReceived();
            var channel = _casinoConfiguration.CasinoUserPusherChannel;
            if (!string.IsNullOrEmpty(channel) && !_pusherService.IsSubscribed(channel))
                _pusherService.Subscribe(channel, isCasinoLobby: true);
        }
    }
}
