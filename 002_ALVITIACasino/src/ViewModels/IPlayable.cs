using System;
using ALVITIA.Casino.ViewModels.EventArgs;

namespace ALVITIA.Casino.ViewModels
{
    /// <summary>
    /// A view model whose games can be played for cash or demo, or opened in the game information
    /// modal.
    /// </summary>
    public interface IPlayable
    {
        event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        event EventHandler<GameSelectedEventArgs> DemoButtonTapped;
        event EventHandler<GameSelectedEventArgs> GameInfoIconTapped;
    }
}
