using System;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Makes the player cards of the player pickers, so the app can give them its own card type
    /// (with the header, league and zone rank its home page shows).
    /// </summary>
    public interface IPlayerNavigationViewModelFactory
    {
        PlayerCardViewModel CreatePlayerCardViewModel(Player player, Team team, PlayerCardSize playerCardSize = PlayerCardSize.Small, int rank = -1,
            bool isSelected = false, Action<string> onTap = null, string cardHeader = null, string leagueName = null, int zoneRank = -1);
    }
}
