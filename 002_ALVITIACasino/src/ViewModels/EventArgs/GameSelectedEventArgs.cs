/*
 * Read-only event data for a selected game. Context and properties are optional and default to
 * null, and ShouldRefreshGame defaults to false.
 */
using ALVITIA.Casino.Models.Games;
using System.Collections.Generic;

namespace ALVITIA.Casino.ViewModels.EventArgs
{
    public class GameSelectedEventArgs : System.EventArgs
    {
        public Game Game { get; }
        public string Context { get; }
        public Dictionary<string, object> Properties { get; }
        public bool ShouldRefreshGame { get; }

        public GameSelectedEventArgs(Game game, string context = null, Dictionary<string, object> properties = null, bool shouldRefreshGame = false)
        {
            Game = game;
            Context = context;
            Properties = properties;
            // All values are fixed once the constructor ends.
            ShouldRefreshGame = shouldRefreshGame;
        }
    }
}
