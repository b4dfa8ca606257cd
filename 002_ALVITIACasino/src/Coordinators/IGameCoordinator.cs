/*
 * Contract for launching games in cash, free credit or demo mode, suspending and resuming the
 * session, and handling jackpot terms taps and jackpot game-code matching changes, on top of the
 * members inherited from IGameStatusNotifiable. Mode switch failures and free credit preparation
 * failures are raised through two separate events.
 */
namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
    using ALVITIA.Casino.ViewModels.EventArgs;
    using ALVITIA.Casino.EventArgs;
    using System.Threading.Tasks;
    using System;
    using System.Collections.Generic;

    public interface IGameCoordinator : IGameStatusNotifiable
    {
        event EventHandler RefreshPage;

        event EventHandler<GameModeSwitchFailedEventArgs> GameModeSwitchFailed;
        event EventHandler<GameLaunchFailedEventArgs> PrepareFreeCreditGameFailed;

        Game SelectedGame { get; set; }

        bool IsBusy { get; set; }

        bool IsGameWebViewVisible { get; set; }

        void ResumeSession();

        void SuspendSession();

        /// <summary>
        /// The three trailing parameters are optional: both flags default to false and the tracking
        /// dictionary to null, so a caller may pass only the game and a context string.
        /// </summary>
        Task LaunchCashGameAsync(Game game, string context, bool isPlayerContributionJackpotGame = false, Dictionary<string, object> eventTrackingProperties = null, bool isOptIn = false);

        Task LaunchFreeCreditGameAsync(Game game, string context, Dictionary<string, object> eventTrackingProperties = null);

        Task LaunchDemoGameAsync(Game game, string context, Dictionary<string, object> eventTrackingProperties = null);

        /// <summary>
        /// Has the standard event handler signature, so it can be subscribed directly to any event
        /// that carries GameLaunchFailedEventArgs.
        /// </summary>
        void OnGameLaunchFailed(object sender, GameLaunchFailedEventArgs args);

        void OnJackpotTermsTapped(object sender, GameSelectedEventArgs eventArgs);

        /// <summary>
        /// Overload taking only the game's Guid, for callers that have no GameSelectedEventArgs to
        /// pass.
        /// </summary>
        void OnJackpotTermsTapped(Guid gameGuid);

        void OnJackpotGameCodeMatchingStateChanged(GameCodeMatchingStateChangedEventArgs e);
    }
}
