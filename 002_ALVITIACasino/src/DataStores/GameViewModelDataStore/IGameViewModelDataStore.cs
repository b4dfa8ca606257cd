/*
 * Returns a LiveUpdatableGameViewModel for a game with its tracking options, raises play-button
 * and info-icon tap events, receives Pusher notifications, and can be cleaned.
 */
namespace ALVITIA.Casino.DataStores.GameViewModelDataStore
{
    using EventArgs;
    using Models.Games;
    using ViewModels;
    using Interfaces;

    public interface IGameViewModelDataStore : IPusherNotifiable
    {
        event System.EventHandler<ViewModels.EventArgs.GameSelectedEventArgs> PlayButtonTapped;
        event System.EventHandler<ViewModels.EventArgs.GameSelectedEventArgs> GameInfoIconTapped;

        LiveUpdatableGameViewModel Get(Game game, EventArgs.EventTrackingArgs trackingOptions);

        void Clean();
    }
}
