/*
 * Builds player card view models for the storybook by forwarding arguments to the
 * PlayerCardViewModel constructor.
 */
using System;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookPlayerNavigationViewModelFactory : IPlayerNavigationViewModelFactory
    {
        public PlayerCardViewModel CreatePlayerCardViewModel(
            Native.Api.Scout.Contracts.Player player,
            Team team,
            PlayerCardSize playerCardSize = PlayerCardSize.Large,
            int rank = -1,
            bool isSelected = false,
            Action<string> onTap = null,
            string cardHeader = null,
            string leagueName = null,
            int zoneRank = -1)
        {
            // Only the first six arguments are forwarded. cardHeader, leagueName and zoneRank are
            // accepted but not passed on, so cards built here do not reflect them.
            return new PlayerCardViewModel(
                player,
                team,
                playerCardSize,
                rank,
                isSelected,
                onTap);
        }
    }
}
