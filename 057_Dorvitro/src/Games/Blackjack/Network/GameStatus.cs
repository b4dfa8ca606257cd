using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework;
using CocosSharp.Extension;

using Util = Shared.SDK.Util;
using Game = Dorvitro.Games.SDK;
using Dorvitro.Games.SDK.FX;
using Card = Dorvitro.Module.CardGame;
using ContentImporter;

namespace Dorvitro.Games.Blackjack.Network
{
    /// <summary>
    /// Network connection state.
    /// </summary>
    public enum NetworkState
    {
        Disconnected,
        Connecting,
        IssuingAction,
        WaitingForAction,
    }

    /// <summary>
    /// Status of a game as reported over the network.
    /// </summary>
    public enum GameStatus
    {
        OPEN,
        FINISHED,
        CLOSED
    }

    public interface IGameState
    {
        GameStatus Status { get; set; }
    }
}
