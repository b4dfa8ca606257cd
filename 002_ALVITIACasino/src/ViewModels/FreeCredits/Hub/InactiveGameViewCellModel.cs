using ALVITIA.Casino.Models.Games;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Hub
{
    /// <summary>
    /// A game of the free-credit hub whose offer has not started yet: shown like a playable game
    /// row under a dimming overlay, with its buttons off.
    /// </summary>
    public class InactiveGameViewCellModel : LiveUpdatableGameViewModel
    {
        public InactiveGameViewCellModel(Game game, string eventTrackingName, Thickness? padding = null)
            : base(game, eventTrackingName, padding: padding)
        {
            IsButtonEnabled = false;
        }
    }
}
