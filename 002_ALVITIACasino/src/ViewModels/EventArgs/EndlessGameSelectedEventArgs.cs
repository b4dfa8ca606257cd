/*
 * Read-only event data set once in the constructor: the game, a rank, an IsPlay flag, and optional
 * context and properties that default to null.
 */
using ALVITIA.Casino.Models.Games;
using System.Collections.Generic;
using System;

namespace ALVITIA.Casino.ViewModels.EventArgs
{
    public class EndlessGameSelectedEventArgs : System.EventArgs
    {
        public Game Game { get; }
        public string Context { get; }
        public Dictionary<string, object> Properties { get; }
        public int Rank { get; }
        public bool IsPlay { get; }

        public EndlessGameSelectedEventArgs(Game game, int rank, bool isPlay, string context = null, Dictionary<string, object> properties = null)
        {
            Game = game;
            Context = context;
            // Keeps the caller's dictionary reference, so later changes to it show through here.
            Properties = properties;
            Rank = rank;
            IsPlay = isPlay;
        }
    }
}
