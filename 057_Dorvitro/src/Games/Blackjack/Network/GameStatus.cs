/*
 * Declares the blackjack network connection states and a three-value game status, plus an
 * interface for state objects whose status can be read and set.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework;

using Game = Dorvitro.Games.SDK;
using Dorvitro.Games.SDK.FX;
using Card = Dorvitro.Module.CardGame;
using ContentImporter;

namespace Dorvitro.Games.Blackjack.Network
{
    public enum NetworkState
    {
        Disconnected,
        Connecting,
        IssuingAction,
        WaitingForAction,
        Connected,
    }

    public enum GameStatus
    {
        OPEN,
        FINISHED,
        CLOSED,

        // The names the game's phases and transitions use for the same three states.
        Active = OPEN,
        /// <summary>
        /// Aliases share underlying values, so InProgress, Turn and Active all compare equal to
        /// OPEN, and ToString may return any of the names given to a value.
        /// </summary>
        InProgress = OPEN,
        Turn = OPEN,
        Finished = FINISHED,
        Finalized = FINISHED,
        End = FINISHED,
        Payout = FINISHED,
        Closed = CLOSED,
    }

    public interface IGameState
    {
        GameStatus Status { get; set; }
    }
}
