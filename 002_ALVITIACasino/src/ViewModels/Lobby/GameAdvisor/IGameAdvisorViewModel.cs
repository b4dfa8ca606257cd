using System.Windows.Input;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Casino.ViewModels.Lobby.GameAdvisor
{
    /// <summary>
    /// The game advisor drawer: a carousel of other games and the choice to leave the open game or
    /// stay in it.
    /// </summary>
    public interface IGameAdvisorViewModel : IGamesCarouselViewModel
    {
        ICommand ConfirmExitCommand { get; }

        ICommand RejectExitCommand { get; }
    }
}
