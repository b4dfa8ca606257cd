/*
 * Base for lobby carousels that expose a model's games as cached, live-updating game view models.
 * A selector reads the model's game list through a state tracker and maps each game, by position,
 * to a view model from the data store, subscribing to its play-button event. The selector's
 * dispose callback removes those subscriptions. Tapping play on any game disables every play
 * button in the carousel. The widget name, rank, section and component set at initialization feed
 * both the per-game tracking properties and the scroll tracking event.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Casino.DataStores.GameViewModelDataStore;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using BaseViewModel = ALVITIA.Casino.ViewModels.BaseViewModels.BaseViewModel;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Foundation.Core;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Casino;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    public abstract class GamesCarouselViewModel<TGamesCarouselModel> : BaseViewModel, IGamesCarouselViewModel, ALVITIA.Foundation.State.IOnPropertyChanged where TGamesCarouselModel : IGamesCarouselModel
    {
        private readonly StateTracker _stateTracker;
        private readonly Selector<IEnumerable<LiveUpdatableGameViewModel>> _gamesSelector;
        private readonly IGameViewModelDataStore _gameViewModelDataStore;

        protected readonly TGamesCarouselModel Model;

        private readonly IEventTrackingService _eventTrackingService = NativeApp.Instance.DependencyLocator.Get<IEventTrackingService>();

        protected GamesCarouselViewModel(TGamesCarouselModel model, IGameViewModelDataStore gameViewModelDataStore)
        {
            Model = model;
            _gameViewModelDataStore = gameViewModelDataStore;

            _stateTracker = new StateTracker(this);

            _gamesSelector = new Selector<IEnumerable<LiveUpdatableGameViewModel>>(r => r
                .Read(Model.Games).Select((game, index) => GetCachedGameViewModel(game, index)).ToArray(),
                OnDisposeGamesSelector);
        }

        public override string Title => Model.Title;

        public override bool IsBusy
        {
            // Reports busy only when every game is busy. An empty sequence counts as busy because
            // All returns true on no elements, while a null Games gives false.
            get => Games?.All(x => x.IsBusy) ?? false;
            set
            {
                if (Games == null)
                {
                    return;
                }

                foreach (var game in Games)
                {
                    game.IsBusy = value;
                }
            }
        }

        public IEnumerable<ILiveUpdatableGameViewModel> Games => _stateTracker.Read(_gamesSelector);

        public bool HasGames => _stateTracker.Read(Model.Games)?.Any() ?? false;

        public string Component { get; init; }

        public string Section { get; init; }

        public int CasinoWidgetRank { get; init; }

        public string CasinoWidgetName { get; init; }

        public void NotifyPropertyChanged(string name)
        {
            OnPropertyChanged(name);
        }

        /// <summary>
        /// Overridable base set of per-game tracking keys. The game and index arguments are not
        /// read here, so subclasses can add game-specific entries.
        /// </summary>
        public virtual Dictionary<string, object> GetGameTrackingProperties(Game game, int index)
        {
            return new Dictionary<string, object>
            {
                {"section", Section},
                {"component", Component},
                {"CasinoWidgetName", CasinoWidgetName},
                {"CasinoWidgetRank", CasinoWidgetRank}
            };
        }

        /// <summary>
        /// Tracking args carry a 1-based position, so the game at index 0 is reported as 1. They
        /// also carry the widget name and the properties from GetGameTrackingProperties.
        /// </summary>
        protected virtual LiveUpdatableGameViewModel GetCachedGameViewModel(Game game, int index)
        {
            var gameViewModel = _gameViewModelDataStore.Get(game, new EventTrackingArgs(CasinoWidgetName, index + 1, GetGameTrackingProperties(game, index)));
            gameViewModel.PlayButtonTapped += OnGamePlayButtonTapped;
            return gameViewModel;
        }

        protected virtual void OnGamePlayButtonTapped(object sender, GameSelectedEventArgs e)
        {
            // disabling play buttons to prevent tapping the games play button again until it loads as user can hit play button at same time within diff tapsa
            foreach (var gameViewModel in Games.ToList())
            {
                gameViewModel.IsButtonEnabled = false;
            }
        }

        protected virtual void OnDisposeGamesSelector(IEnumerable<LiveUpdatableGameViewModel> games)
        {
            // Mirrors the subscription made in GetCachedGameViewModel, so discarded view models no
            // longer hold this carousel's handler.
            foreach (var gameViewModel in games)
            {
                gameViewModel.PlayButtonTapped -= OnGamePlayButtonTapped;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the selector created in the constructor, which was given
                // OnDisposeGamesSelector as its dispose callback.
                _gamesSelector?.Dispose();
            }

            base.Dispose(disposing);
        }

        public void OnCasinoWidgetScrolledEvent()
        {
            // Sends a scroll event with the same section, widget name and rank used for per-game
            // tracking, but without the component key.
            _eventTrackingService.TrackCasinoWidgetScrolledEvent(new Dictionary<string, object>()
            {
                { "ContextType", "Scroll" },
                { "section", Section },
                { "CasinoWidgetName", CasinoWidgetName },
                { "CasinoWidgetRank", CasinoWidgetRank }
            });
        }
    }
}
