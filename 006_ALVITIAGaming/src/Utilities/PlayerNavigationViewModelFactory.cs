/*
 * Builds player card view models for player navigation as GamingPlayerCardViewModel, passing every
 * argument through unchanged, including the -1 defaults for rank and zoneRank.
 */
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using System;

namespace ALVITIA.Gaming.Utilities
{
    public class PlayerNavigationViewModelFactory : IPlayerNavigationViewModelFactory
    {
        /// <inheritdoc />
        public PlayerCardViewModel CreatePlayerCardViewModel(Player player, Team team, PlayerCardSize playerCardSize = PlayerCardSize.Small, int rank = -1, bool isSelected = false, Action<string> onTap = null, string cardHeader = null, string leagueName = null, int zoneRank = -1)
        {
            return new ViewModels.GamingPlayerCardViewModel(player, team, playerCardSize, rank, isSelected, onTap, cardHeader, leagueName, zoneRank);
        }
    }
}
