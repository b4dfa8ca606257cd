using ALVITIA.Casino.DataStores.GameViewModelDataStore;
using ALVITIA.Casino.Misc;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.ViewModels.EventArgs;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Lobby.GameAdvisor
{
    /// <summary>
    /// Game advisor shown in a drawer while a game is open; it offers other games and asks whether
    /// to leave the current one.
    /// </summary>
    public class GameAdvisorInGameDrawerViewModel : GamesCarouselViewModel<IGameAdvisorModel>, IGameAdvisorViewModel
    {
        internal const string SectionName = "Game Advisor (In-Game)";

        private readonly GameSelectedEventArgs _gameSelectedEventArgs;

        public event EventHandler<GameSelectedEventArgs> OnExitConfirmed;
        public event EventHandler<GameSelectedEventArgs> OnExitRejected;

        public GameAdvisorInGameDrawerViewModel(GameSelectedEventArgs gameSelectedEventArgs, IGameAdvisorModel model, IGameViewModelDataStore gameViewModelDataStore) : base(model, gameViewModelDataStore)
        {
            _gameSelectedEventArgs = gameSelectedEventArgs;
            Section = SectionName;
            CasinoWidgetName = SectionName;
            ConfirmExitCommand = new Command(OnConfirmExit);
            RejectExitCommand = new Command(OnRejectExit);
        }

        public ICommand ConfirmExitCommand { get; }

        public ICommand RejectExitCommand { get; }

        /// <summary>
        /// Each listed game is tagged with its source section and whether its type matches the open
        /// game's type, serialised as one JSON string under "text".
        /// </summary>
        public virtual Dictionary<string, object> GetTrackingProperties(string eventName)
        {
            var gameListEvent = new JArray();

            foreach (var game in Model.Games.Value)
            {
                var gameEvent = new JObject
                {
                    {"name", game.Name},
                    {"section", GetGameSectionName(game)},
                    {"type", GetGameTypeRelationName(game, _gameSelectedEventArgs.Game)}
                };

                gameListEvent.Add(gameEvent);
            }

            var jLobbyEvent = new JObject
            {
                {"games", gameListEvent}
            };

            return new Dictionary<string, object>
            {
                {"text", jLobbyEvent.ToString()},
                {"gameType", _gameSelectedEventArgs.Game.Type}
            };
        }

        public override Dictionary<string, object> GetGameTrackingProperties(Game game, int index)
        {
            var properties = base.GetGameTrackingProperties(game, index);

            properties.Add("gameType", game.Type);
            // Example: "Recently Played Games - Same Game Type", using the localised section
            // title.
            properties.Add("text", GetGameSectionName(game) + " Games - " + GetGameTypeRelationName(game, _gameSelectedEventArgs.Game) + " Game Type");

            return properties;
        }

        protected override LiveUpdatableGameViewModel GetCachedGameViewModel(Game game, int index)
        {
            var vm = base.GetCachedGameViewModel(game, index);
            // Info icons are hidden in the drawer, so only play is available.
            vm.IsGameInfoIconVisible = false;
            return vm;
        }

        /// <summary>
        /// Playing another game implies leaving the current one, so exit is confirmed after the
        /// base handling.
        /// </summary>
        protected override void OnGamePlayButtonTapped(object sender, GameSelectedEventArgs e)
        {
            base.OnGamePlayButtonTapped(sender, e);
            OnConfirmExit();
        }

        private void OnConfirmExit()
        {
            OnExitConfirmed?.Invoke(this, _gameSelectedEventArgs);
        }

        private void OnRejectExit()
        {
            OnExitRejected?.Invoke(this, _gameSelectedEventArgs);
        }

        private string GetGameSectionName(Game game)
        {
            return MapSectionName(Model.GetGameSource(game));
        }

        private string MapSectionName(GameAdvisorGameSource source)
        {
            if (source == GameAdvisorGameSource.RecentlyPlayed)
            {
                return Strings.RecentlyPlayedSectionTitle;
            }
            else if (source == GameAdvisorGameSource.Suggested)
            {
                return Strings.SuggestedSectionTitle;
            }

            // Any source other than recently played or suggested is reported as "Undefined".
            return "Undefined";
        }

        private string GetGameTypeRelationName(Game game, Game openedGame)
        {
            return game.Type != openedGame.Type ? "Different" : "Same";
        }
    }
}
