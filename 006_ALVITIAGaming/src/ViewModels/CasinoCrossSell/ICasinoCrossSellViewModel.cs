using System.Collections.Generic;
using System.Windows.Input;

namespace ALVITIA.Gaming.ViewModels.CasinoCrossSell
{
    /// <summary>
    /// What the casino cross-sell view (on a bet receipt) binds: whether it shows, its two games,
    /// the lobby link and the play command (its parameter the game tapped). Written from its callers.
    /// </summary>
    public interface ICasinoCrossSellViewModel
    {
        bool ShouldShow { get; }
        CasinoCrossSellGame LeftGame { get; }
        CasinoCrossSellGame RightGame { get; }
        ICommand ViewAllCommand { get; }
        ICommand PlayCommand { get; }

        /// <summary>
        /// The receipt's items, so the games launched can be tied to the bets just placed.
        /// </summary>
        void SetBetTicketIds(IEnumerable<object> receiptItems);
    }
}
