/*
 * Groups player cards into the picker's rows, each row being a list of cards with a header name,
 * icon, optional call-to-action command, and loading and static flags.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerNavigation
{
    public class PlayerGroup : List<PlayerCardViewModel>
    {
        public bool IsLoading { get; }
        public string Name { get; }
        public ImageSource Icon { get; }
        public Command CtaCommand { get; }
        public bool IsStatic { get; }

        public PlayerGroup(List<PlayerCardViewModel> players, bool isLoading = false, string name = null, ImageSource icon = null, Command ctaCommand = null, bool isStatic = false) : base(players)
        {
            IsLoading = isLoading;
            Name = name;
            Icon = icon;
            CtaCommand = ctaCommand;
            IsStatic = isStatic;
        }

        /// <summary>
        /// Builds numGroups loading rows of perGroup cards in the given size; with hasRanked it
        /// puts a ranked loading row first, whose cards are always Default size and ranked 1 to
        /// perGroup. For example (2, 3, Compact, true) gives three rows of three cards.
        /// </summary>
        public static List<PlayerGroup> LoadingPlayerGroups(int numGroups, int perGroup, PlayerCardSize size, bool hasRanked = false, bool isStatic = false)
        {
            List<PlayerGroup> groups = new List<PlayerGroup>();
            for (int i = 1; i <= numGroups; i++)
            {
                groups.Add(new PlayerGroup(PlayerCardViewModel.LoadingPlayerCards(perGroup, size), true, null, null, null, isStatic));
            }
            if (hasRanked)
            {
                groups.Insert(0, new RankedPlayerGroup(PlayerCardViewModel.LoadingPlayerCards(perGroup, PlayerCardSize.Default, true), true, null, null, null, isStatic));
            }
            return groups;
        }
    }

    /// <summary>
    /// Same data as PlayerGroup; only its type marks the row as ranked.
    /// </summary>
    public class RankedPlayerGroup : PlayerGroup
    {
        public RankedPlayerGroup(List<PlayerCardViewModel> players, bool isLoading = false, string name = null, ImageSource icon = null, Command ctaCommand = null, bool isStatic = false) : base(players, isLoading, name, icon, ctaCommand, isStatic)
        {
        }
    }
}
