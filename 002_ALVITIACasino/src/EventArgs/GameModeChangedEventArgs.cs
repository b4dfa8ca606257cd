/*
 * Passes the game whose mode changed to event handlers.
 */
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.EventArgs
{
    public class GameModeChangedEventArgs : System.EventArgs
    {
        public readonly Game Game;

        public GameModeChangedEventArgs(Game game)
        {
            Game = game;
        }
    }
}
