using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Casino
{
    /// <summary>
    /// A game tile of a carousel; the tile marks it loaded once it is bound.
    /// </summary>
    public interface ILiveUpdatableGameViewModel
    {
        Guid GameGuid { get; }

        string Name { get; }

        ImageSource ImageSource { get; }

        bool IsGameInfoIconVisible { get; }

        bool IsMustHitByJackpotIconVisible { get; }

        ICommand GameInfoIconTappedCommand { get; }

        ICommand GameCellAreaCommand { get; }

        string FreeCreditBalance { get; }

        string InfoButtonAutomationId { get; }

        string JackpotAmount { get; }

        bool ShouldShowFreeCredits { get; }

        bool HasJackpot { get; }

        bool IsLiveDealer { get; }

        bool IsLoaded { get; set; }

        bool HasFreeCredits { get; }

        bool IsButtonEnabled { get; set; }

        bool IsBusy { get; set; }
    }
}
