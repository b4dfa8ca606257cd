/*
 * Describes a failed game launch: the game, a context message, an exception, extra properties, and
 * whether an error alert should be shown. Two shorter constructors forward to the full one, and
 * the game-and-exception form builds its context text from the game itself.
 */
using ALVITIA.Casino.Models.Games;
using System;
using System.Collections.Generic;

namespace ALVITIA.Casino.EventArgs
{
    public class GameLaunchFailedEventArgs : System.EventArgs
    {
        public readonly Game Game;
        public readonly string Context;
        public readonly Exception Exception;
        public readonly Dictionary<string, object> Properties;
        public readonly bool DoDisplayErrorAlert;

        /// <summary>
        /// Used when there is no game to report. Game, exception and properties stay null, and the
        /// alert flag defaults to true.
        /// </summary>
        public GameLaunchFailedEventArgs(string context, bool doDisplayErrorAlert = true)
            : this(null, context, null, null, doDisplayErrorAlert)
        {
        }

        /// <summary>
        /// The context comes from GetContext, and the alert flag keeps its default of true.
        /// </summary>
        public GameLaunchFailedEventArgs(Game game, Exception exception) :
            this(game, GetContext(game), exception, null)
        {
        }

        public GameLaunchFailedEventArgs(Game game,
                                         string context = null,
                                         Exception exception = null,
                                         Dictionary<string, object> properties = null,
                                         bool doDisplayErrorAlert = true)
        {
            Game = game;
            Context = context;
            Exception = exception;
            Properties = properties;
            DoDisplayErrorAlert = doDisplayErrorAlert;
        }

        /// <summary>
        /// A non-null game gives "Failed to launch Game: " followed by its name, Guid and provider.
        /// A null game gives the fixed text ending in "Game is null".
        /// </summary>
        private static string GetContext(Game game)
        {
            return game != null
                ? $"Failed to launch Game: {game?.Name}, Guid: {game?.Guid} by {game?.Provider}"
                : "Failed to launch Game: Game is null";
        }
    }
}
