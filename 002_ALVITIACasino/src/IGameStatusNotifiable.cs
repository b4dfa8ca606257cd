/*
 * Events raised when a game launch fails and when a game is dismissed.
 */
using System;
using ALVITIA.Casino.EventArgs;

namespace ALVITIA.Casino
{
    public interface IGameStatusNotifiable
    {
        event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;

        event EventHandler GameDismissed;
    }
}
