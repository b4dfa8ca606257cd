namespace ALVITIA.Casino.DataStores.GameViewModelDataStore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EventArgs;
    using Interfaces;
    using Models.Games;
    using ViewModels;
    using ViewModels.EventArgs;

    /// <summary>
    /// Keeps one live updatable view model for each game and tracking place (a game shown twice in
    /// the same place gets the same tile back), and passes on the play and info taps of every tile
    /// it made.
    /// </summary>
    public class GameViewModelDataStore : IGameViewModelDataStore
    {
        private readonly Dictionary<(Guid, EventTrackingArgs), LiveUpdatableGameViewModel> _viewModels = new Dictionary<(Guid, EventTrackingArgs), LiveUpdatableGameViewModel>();

        public event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        public event EventHandler<GameSelectedEventArgs> GameInfoIconTapped;

        public LiveUpdatableGameViewModel Get(Game game, EventTrackingArgs trackingOptions)
        {
            var key = (game.Guid, trackingOptions);
            if (_viewModels.TryGetValue(key, out var viewModel) && viewModel.Game == game)
                return viewModel;

            viewModel = new LiveUpdatableGameViewModel(game, trackingOptions.Name, trackingOptions.Rank, trackingOptions.Properties);
            viewModel.PlayButtonTapped += (sender, e) => PlayButtonTapped?.Invoke(sender, e);
            viewModel.GameInfoIconTapped += (sender, e) => GameInfoIconTapped?.Invoke(sender, e);
            _viewModels[key] = viewModel;
            return viewModel;
        }

        public void Clean() => _viewModels.Clear();

        public void Notify(PusherNotifiableEvent e)
        {
            foreach (var viewModel in _viewModels.Values.OfType<IPusherNotifiable>().ToList())
                viewModel.Notify(e);
        }
    }
}
