/*
 * Builds an embeddable casino lobby view for a host screen and relays game events back out.
 * GetEmbeddedGameContentAsync creates a HomeView, BuildEmbeddableViewAsync binds it to a view
 * model, and GetEmbeddableGamesViewModelAsync assembles that model from one named menu and the
 * games of its first category, read through the game data store. Each failed step is reported to
 * the event tracking service and turns into a null result rather than an exception. Selecting a
 * game launches it through the game details coordinator, and dismissals raised by the game
 * coordinator are re-raised as this class's own GameDismissed event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.ViewModels.Embed;
using ALVITIA.Casino.Views;
using Xamarin.Forms;

namespace ALVITIA.Casino.Coordinators
{
    public class EmbeddedGameCoordinator : IEmbeddedGameCoordinator, IGameStatusNotifiable
    {
        private readonly IGameCoordinator _gameCoordinator;
        private readonly IGameDataStore _gameDataStore;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly ICasinoGameDetailsCoordinator _casinoGameDetailsCoordinator;

        /// <summary>
        /// Raised when launching a selected game throws; the args carry both the game and the
        /// exception.
        /// </summary>
        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;
        public event EventHandler GameDismissed;

        public EmbeddedGameCoordinator(IGameCoordinator gameCoordinator, IGameDataStore gameDataStore, IEventTrackingService eventTrackingService, ICasinoGameDetailsCoordinator casinoGameDetailsCoordinator)
        {
            _gameCoordinator = gameCoordinator ?? throw new ArgumentNullException(nameof(gameCoordinator));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentException(nameof(eventTrackingService));
            _casinoGameDetailsCoordinator = casinoGameDetailsCoordinator ?? throw new ArgumentException(nameof(casinoGameDetailsCoordinator));
            // Subscribed for the lifetime of this instance, so every dismissal from the game
            // coordinator reaches OnGameDismissed and is forwarded.
            _gameCoordinator.GameDismissed += OnGameDismissed;
        }

        /// <summary>
        /// Returns null, never a half-bound view, when any step fails, so callers must check the
        /// result before showing it.
        /// </summary>
        public async Task<ContentView> GetEmbeddedGameContentAsync()
        {
            var view = new HomeView();

            var embeddableViewBuilt = await BuildEmbeddableViewAsync(view);

            if (!embeddableViewBuilt)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("BuildEmbeddableViewAsync(view) returns false", nameof(GetEmbeddedGameContentAsync), System.Environment.StackTrace);
                return null;
            }

            return view;
        }

        async Task<bool> BuildEmbeddableViewAsync(ContentView view)
        {
            if (view == null)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("view is null", nameof(BuildEmbeddableViewAsync), System.Environment.StackTrace);
                return false;
            }

            // The menu identifier is fixed here, so the embedded content always comes from that
            // one lobby menu.
            var viewModel = await GetEmbeddableGamesViewModelAsync("SportsbookWithEvolutionLobby");

            if (viewModel == null)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("viewModel is null", nameof(BuildEmbeddableViewAsync), System.Environment.StackTrace);
                return false;
            }

            view.BindingContext = viewModel;
            // The height depends on the view model, so it can only be set once the model has been
            // built.
            view.HeightRequest = viewModel.ContentViewHeightRequest;

            return true;
        }

        /// <summary>
        /// Walks menus, then the named menu, then its categories, then the first category's games;
        /// each missing or empty stage is tracked with its own message and yields null.
        /// </summary>
        async Task<GamesViewModel> GetEmbeddableGamesViewModelAsync(string menuIdentifier)
        {
            if (string.IsNullOrWhiteSpace(menuIdentifier))
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("menuIdentifier is null or white space", nameof(GetEmbeddableGamesViewModelAsync), System.Environment.StackTrace);
                return null;
            }

            var menus = await _gameDataStore.GetMenusAsync(false);

            if (!menus.Any())
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("menus is empty", nameof(GetEmbeddableGamesViewModelAsync), System.Environment.StackTrace);
                return null;
            }

            var menu = FilterMenus(menus, menuIdentifier);

            if (menu == null)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("menu is null", nameof(GetEmbeddableGamesViewModelAsync), System.Environment.StackTrace);
                return null;
            }

            var categories = await _gameDataStore.GetCategoriesAsync(menu, false);

            if (categories == null || !categories.Any())
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("categories is null or empty", nameof(GetEmbeddableGamesViewModelAsync), System.Environment.StackTrace);
                return null;
            }

            // Only the first category is used; games in any later category never appear in the
            // embedded view.
            var category = categories.First();

            if (!category.Games.Any())
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("Games is empty", nameof(GetEmbeddableGamesViewModelAsync), System.Environment.StackTrace);
                return null;
            }

            var viewModel = new SportsbookGamesViewModel(category.Games);
            // Hooking selection here sends every game picked in the embedded view through
            // OnGameSelected.
            viewModel.GameSelected += OnGameSelected;

            return viewModel;
        }

        ALVITIA.Casino.Models.Games.Menu FilterMenus(IEnumerable<ALVITIA.Casino.Models.Games.Menu> menus, string menuIdentifier)
        {
            if (menus == null)
            {
                throw new ArgumentNullException(nameof(menus));
            }

            if (string.IsNullOrWhiteSpace(menuIdentifier))
            {
                throw new ArgumentNullException(nameof(menuIdentifier));
            }

            // Matching lowers both sides, so "sportsbookwithevolutionlobby" finds a menu named
            // "SportsbookWithEvolutionLobby"; with duplicate names the first wins, and no match
            // returns null.
            return menus.FirstOrDefault(m => m.Name.ToLower() == menuIdentifier.ToLower());
        }

        /// <summary>
        /// The catch is what reports failure: an exception escaping an async void handler cannot be
        /// awaited or caught by whoever raised GameSelected, so it becomes a GameLaunchFailed event
        /// instead.
        /// </summary>
        async void OnGameSelected(object sender, GameSelectedEventArgs eventArgs)
        {
            try
            {
                await _casinoGameDetailsCoordinator.LaunchGameAccordingToLaunchBehaviorAsync(eventArgs.Game, "6-pack", null);
            }
            catch (System.Exception e)
            {
                GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(eventArgs.Game, e));
            }
        }

        void OnGameDismissed(object sender, System.EventArgs eventArgs)
        {
            // Re-raises with this coordinator as sender but passes the original event args through
            // unchanged.
            GameDismissed?.Invoke(this, eventArgs);
        }
    }
}
