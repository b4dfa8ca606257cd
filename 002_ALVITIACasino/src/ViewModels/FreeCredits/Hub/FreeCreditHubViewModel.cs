/*
 * View model for the free-credits hub screen: it turns FreeCreditHubGames into one flat list of
 * header cells and game cells, and re-raises each game cell's Play, Demo and info taps as its own
 * events, with analytics data attached. Each forwarded tap disables all live game buttons, and
 * OnAppearing turns them back on. Construction also starts a background fetch that feeds the game
 * advisor model with merged suggested and recently played games. Reset rebuilds the list in place,
 * and Notify passes push events on to the cells.
 */
using ALVITIA.Casino.Collections;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Event = ALVITIA.Casino.Interfaces.PusherNotifiableEvent;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Hub
{
    public class FreeCreditHubViewModel : BaseViewModel, IPusherNotifiable, IPlayable
    {
        private readonly ICasinoConfiguration _casinoConfiguration;
        /// <summary>
        /// When true, PrepareGameAdvisorGames returns at once and does not fetch advisor data.
        /// </summary>
        private readonly bool _isCasinoLobbyInitialized;
        private readonly ISuggestedGamesService _suggestedGamesService;
        private readonly IGamesCarouselModel _recentlyPlayedModel;
        private readonly IGameAdvisorModel _gameAdvisorModel;

        public event EventHandler ViewAppeared;
        public event EventHandler ViewDisappeared;

        public event EventHandler BackButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DemoButtonTapped;
        public event EventHandler<GameSelectedEventArgs> GameInfoIconTapped;
        public event EventHandler<DeeplinkEventArgs> LobbyButtonTapped;

        public ICommand OnLobbyRedirectCommand { get; }

        public SmartObservableCollection<BaseViewModel> ListViewModels { get; protected set; }

        /// <summary>
        /// Header cells are added only with their games, so this is true exactly when there are
        /// neither available nor upcoming games, or when the list was never built.
        /// </summary>
        public bool ShowNoFreeCreditsLabel => ListViewModels == null || ListViewModels.Count == 0;

        public FreeCreditHubViewModel(FreeCreditHubGames games, bool isCasinoLobbyInitialized,
            ICasinoConfiguration casinoConfiguration,
            ISuggestedGamesService suggestedGamesService,
            IGamesCarouselModel recentlyPlayedModel, IGameAdvisorModel gameAdvisorModel)
            : this(casinoConfiguration, isCasinoLobbyInitialized, suggestedGamesService,
                  recentlyPlayedModel, gameAdvisorModel)
        {
            // The chained constructor runs first, so the advisor fetch is already started before
            // this list exists; the protected constructor alone leaves ListViewModels null for
            // derived types to set.
            ListViewModels = new SmartObservableCollection<BaseViewModel>(BuildListViewModels(games));
        }

        protected FreeCreditHubViewModel(ICasinoConfiguration casinoConfiguration,
            bool isCasinoLobbyInitialized,
            ISuggestedGamesService suggestedGamesService,
            IGamesCarouselModel recentlyPlayedModel, IGameAdvisorModel gameAdvisorModel)
        {
            _casinoConfiguration = casinoConfiguration;
            _isCasinoLobbyInitialized = isCasinoLobbyInitialized;
            _suggestedGamesService = suggestedGamesService;
            _recentlyPlayedModel = recentlyPlayedModel;
            _gameAdvisorModel = gameAdvisorModel;

            OnLobbyRedirectCommand = new Command(OnLobbyRedirectClicked);

            // Not awaited: the constructor returns once the method reaches its first await, and
            // the fetches carry on after that.
            PrepareGameAdvisorGames();
        }

        public void Reset(FreeCreditHubGames games)
        {
            // ShowNoFreeCreditsLabel is computed and raises no change notice itself, so the notice
            // is sent by hand after the contents change.
            ListViewModels.Reset(BuildListViewModels(games));
            OnPropertyChanged(nameof(ShowNoFreeCreditsLabel));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnAppearing(object sender)
        {
            // Undoes the state left by a tap: busy flags are cleared and GameViewModel buttons are
            // enabled again after SetAllIsButtonEnabled(false).
            foreach (var item in ListViewModels)
            {
                item.IsBusy = false;

                if (item is GameViewModel gvm)
                    gvm.IsButtonEnabled = true;
            }

            ViewAppeared?.Invoke(this, System.EventArgs.Empty);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDisappearing(object sender)
        {
            ViewDisappeared?.Invoke(this, System.EventArgs.Empty);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnBackButtonTapped(object sender)
        {
            BackButtonTapped?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Each section is a header cell followed by its game cells, and a section is left out when
        /// its sequence is null or empty; for example, 2 available and 1 upcoming game give
        /// [ActiveOffers, G1, G2, UpNext, U1].
        /// </summary>
        private IEnumerable<BaseViewModel> BuildListViewModels(FreeCreditHubGames games)
        {
            var availableGames = games.Games;
            var upcomingGames = games.UpcomingGames;
            var list = new List<BaseViewModel>();

            if (availableGames != null && availableGames.Count() > 0)
            {
                list.Add(new ActiveOffersViewCellModel());

                foreach (var game in availableGames)
                {
                    // Position -1 leaves ordering to the rank computed on tap.
                    var gameViewCellModel = new LiveUpdatableGameViewModel(game,
                        "Casino Credits Games",
                        gameOrderTracking: -1);

                    // Subscribing here is what lets taps on a single cell reach the hub's public
                    // events.
                    gameViewCellModel.DemoButtonTapped += OnDemoButtonTapped;
                    gameViewCellModel.PlayButtonTapped += OnPlayButtonTapped;
                    gameViewCellModel.GameInfoIconTapped += OnGameInfoIconTapped;

                    list.Add(gameViewCellModel);
                }
            }

            if (upcomingGames != null && upcomingGames.Count() > 0)
            {
                list.Add(new UpNextViewCellModel());
                foreach (var game in upcomingGames)
                {
                    // Upcoming cells get no tap handlers, so they never reach the hub's Play, Demo
                    // or info events.
                    var gameViewCellModel = new InactiveGameViewCellModel(game, "Upcoming Casino Credits Games");
                    list.Add(gameViewCellModel);
                }
            }

            return list;
        }

        protected void OnPlayButtonTapped(object sender, GameSelectedEventArgs eventArgs)
        {
            var updatedEventArgs = GetEventTrackableGameSelectedEventArgs("Play", eventArgs.Game, "play button tapped");
            PlayButtonTapped?.Invoke(this, updatedEventArgs);
        }

        protected void OnDemoButtonTapped(object sender, GameSelectedEventArgs eventArgs)
        {
            var updatedEventArgs = GetEventTrackableGameSelectedEventArgs("Demo", eventArgs.Game, "demo button tapped");
            DemoButtonTapped?.Invoke(this, updatedEventArgs);
        }

        protected void OnGameInfoIconTapped(object sender, GameSelectedEventArgs eventArgs)
        {
            var updatedEventArgs = GetEventTrackableGameSelectedEventArgs("GameInfoIcon", eventArgs.Game);
            GameInfoIconTapped?.Invoke(this, updatedEventArgs);
        }

        protected GameSelectedEventArgs GetEventTrackableGameSelectedEventArgs(string target,
            Game selectedGame, string context = null)
        {
            // A blank target or a null game throws before any analytics data is built or any
            // button is disabled.
            if (string.IsNullOrWhiteSpace(target))
                throw new ArgumentNullException(nameof(target));

            if (selectedGame == null)
                throw new ArgumentNullException(nameof(selectedGame));

            var miscData = new Dictionary<string, object>
            {
                {"component", "CasinoView"},
                {"section", "FreeCreditsGame"},
                {"target", target},
                {"value", selectedGame.Guid.ToString()}
            };

            // Rank is the 1-based position in the whole list, header cells included, so the first
            // available game gets rank 2; in [ActiveOffers, G1, G2], picking G2 gives 3, and a
            // Guid that is not found gives Count + 1.
            var rank = 1;
            foreach (var item in ListViewModels)
            {
                if ((item is LiveUpdatableGameViewModel) &&
                    ((LiveUpdatableGameViewModel)item).Game.Guid == selectedGame.Guid)
                    break;

                rank++;
            }
            miscData.Add("rank", rank);
            // Side effect of every forwarded tap: live game buttons stay disabled until
            // OnAppearing or SetAllIsButtonEnabled(true) turns them back on.
            SetAllIsButtonEnabled(false);

            // Only a non-null context gets the hub prefix; the info-icon path passes none, so its
            // description stays null.
            if (context == null)
            {
                return new GameSelectedEventArgs(selectedGame, null, miscData);
            }
            else
            {
                return new GameSelectedEventArgs(selectedGame, "Casino credit hub - " + context, miscData);
            }
        }

        /// <summary>
        /// Only LiveUpdatableGameViewModel items are touched; header and upcoming cells are
        /// skipped.
        /// </summary>
        public void SetAllIsButtonEnabled(bool isButtonEnabled)
        {
            foreach (var item in ListViewModels)
            {
                if (item is LiveUpdatableGameViewModel)
                {
                    ((LiveUpdatableGameViewModel)item).IsButtonEnabled = isButtonEnabled;
                }
            }
        }

        public void Notify(Event e)
        {
            foreach (var item in ListViewModels)
            {
                // Items that do not implement IPusherNotifiable are skipped without notice.
                if (item is IPusherNotifiable pusherNotifiableViewModel)
                    pusherNotifiableViewModel.Notify(e);
            }
        }

        protected void OnLobbyRedirectClicked(object sender)
        {
            var args = new DeeplinkEventArgs(new Uri($"{_casinoConfiguration.DeeplinkScheme}://sb/multi_prod/casino"));
            LobbyButtonTapped?.Invoke(this, args);
        }

        private async Task PrepareGameAdvisorGames()
        {
            if (_gameAdvisorModel == null)
                return;

            if (_isCasinoLobbyInitialized)
                return;

            // If no suggested-games menu id is configured, an empty completed task takes the
            // fetch's place, so WhenAll still waits on three tasks.
            Task<IEnumerable<Category>> suggestedGamesTask = _casinoConfiguration.LobbyMenuId.SuggestedGames != null
                ? _suggestedGamesService.GetSuggestedGames(_casinoConfiguration.LobbyMenuId.SuggestedGames.Value)
                : Task.FromResult<IEnumerable<Category>>(Array.Empty<Category>());

            Task<IEnumerable<Game>> recentlyPlayedGamesTask = _suggestedGamesService.GetRecentlyPlayedGames();

            // The suggested, recently played and carousel fetches run at the same time, and the
            // advisor is fed only after all three have finished.
            await Task.WhenAll(new List<Task>
            {
                suggestedGamesTask,
                recentlyPlayedGamesTask,
                _recentlyPlayedModel.Fetch()
            });

            // The awaits below only unwrap tasks that have already finished; just the first
            // suggested category is used, and games already in the recently played carousel are
            // filtered out before the merge is passed on.
            _gameAdvisorModel.Fetch(
                _suggestedGamesService.MergeGames(
                    await recentlyPlayedGamesTask, (await suggestedGamesTask)?.FirstOrDefault()?.Games ?? Array.Empty<Game>()
                ).Where(x =>
                    _recentlyPlayedModel.Games.Value.FirstOrDefault(rp => rp.Guid == x.Guid) == null),
                _recentlyPlayedModel.Games.Value);
        }
    }
}
