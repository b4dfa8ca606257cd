/*
 * Declares the game-details flow: presenting a game's information modal, launching games according
 * to their launch behavior, and handling the modal's buttons. Those buttons cover play, cash, free
 * credits, jackpot contribution opt-in and opt-out, and demo. Events report lobby
 * reinitialization, play taps and modal errors. The button handlers have event-handler signatures
 * so they can be attached to events directly, while LaunchGameOnButtonTappedAsync carries the
 * flags that select the kind of launch.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Xit.Views;

namespace ALVITIA.Casino.Coordinators
{
    /// <summary>
    /// Tags the launch flow; cash is zero and is the default for launch calls.
    /// </summary>
    public enum GameFlow
    {
        CasinoPlayCashGameFlow = 0,
        CasinoPlayDemoGameFlow
    }

    public interface ICasinoGameDetailsCoordinator
    {
        #region Events

        event EventHandler<GameSelectedEventArgs> ReInitializeLobby;

        event EventHandler<GameSelectedEventArgs> PlayButtonTappedOnGameInfoModal;

        event EventHandler<GameInformationModalErrorEventArgs> GameInformationModalError;

        #endregion

        NativeGameInfoModalPage NativeGameInfoModalPage { get; }

        Task PresentGameInformationModalAsync(Game game, string context, Dictionary<string, object> properties = null);

        Task LaunchGameAccordingToLaunchBehaviorAsync(Game game, string context, Dictionary<string, object> trackingProps = null);

        void OnPlayButtonTappedOnGameInfoModalAsync(object sender, GameSelectedEventArgs eventArgs);

        void OnPlayWithCashButtonTappedOnGameInfoModalAsync(object sender, GameSelectedEventArgs eventArgs);

        void OnPlayWithFreeCreditsButtonTappedOnGameInfoModalAsync(object sender, GameSelectedEventArgs eventArgs);

        void PlayerContributionOptInAndPlayButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs);

        void PlayerContributionOptOutButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs);

        void OnDemoButtonTappedAsync(object sender, GameSelectedEventArgs eventArgs);

        /// <summary>
        /// With no flags set, this is a plain cash launch whose action is described as "button
        /// tapped".
        /// </summary>
        Task LaunchGameOnButtonTappedAsync(
            GameSelectedEventArgs eventArgs,
            bool isDemo = false, 
            bool isFreeCreditGame = false,
            bool isPlayerContributionJackpotGame = false,
            string actionDescription = "button tapped", 
            GameFlow gameFlow = GameFlow.CasinoPlayCashGameFlow,
            bool isOptIn = false);
    }
}
