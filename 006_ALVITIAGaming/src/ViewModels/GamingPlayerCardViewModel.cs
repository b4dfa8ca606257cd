using System;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A player card as the gaming app lists it: the shared card, plus the header of the row it
    /// stands in, its league and its rank in the zone, for the card's tracking.
    /// </summary>
    public class GamingPlayerCardViewModel : PlayerCardViewModel
    {
        public GamingPlayerCardViewModel(Player player, Team team, PlayerCardSize playerCardSize = PlayerCardSize.Default, int rank = UNRANKED,
            bool isSelected = false, Action<string> onTap = null, string cardHeader = null, string leagueName = null, int zoneRank = -1)
            : base(player, team, playerCardSize, rank, isSelected, onTap)
        {
            CardHeader = cardHeader;
            LeagueName = leagueName;
            ZoneRank = zoneRank;
        }

        public string CardHeader { get; }

        public string LeagueName { get; }

        public int ZoneRank { get; }
    }
}
