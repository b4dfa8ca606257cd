/*
 * Pairs a game with the reason its launch failed. The one-argument constructor uses
 * GameLaunchFailed as the reason, and both fields stay public and writable after construction.
 */
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.EventArgs
{
    public class ODRGameLaunchFailedEventArgs : System.EventArgs
    {
        public Game Game;
        public ODRLaunchFailureReasons FailureReason;

        public ODRGameLaunchFailedEventArgs(Game game, ODRLaunchFailureReasons reason)
        {
            Game = game;
            FailureReason = reason;
        }

        public ODRGameLaunchFailedEventArgs(Game game)
        {
            Game = game;
            FailureReason = ODRLaunchFailureReasons.GameLaunchFailed;
        }
    }
}
