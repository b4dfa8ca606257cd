/*
 * A list of player cards shown as one grouped row with a name, an icon, an optional call-to-action
 * command and a loading flag. LoadingPlayerGroups builds placeholder groups that are shown while
 * data loads.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    public class PlayerGroup : List<PlayerCardViewModel>
    {
        public bool IsLoading { get; }
        public string Name { get; }
        public ImageSource Icon { get; }
        public Command CtaCommand { get; }

        /// <summary>
        /// The List constructor copies the given cards into this group.
        /// </summary>
        public PlayerGroup(List<PlayerCardViewModel> players, bool isLoading = false, string name = null, ImageSource icon = null, Command ctaCommand = null) : base(players)
        {
            IsLoading = isLoading;
            Name = name;
            Icon = icon;
            CtaCommand = ctaCommand;
        }

        public static List<PlayerGroup> LoadingPlayerGroups(int numGroups, int perGroup, PlayerCardSize size = PlayerCardSize.Default, bool hasRanked = false)
        {
            List<PlayerGroup> loadingPlayerGroups = new();

            for (int i = 1; i <= numGroups; i++)
            {
                loadingPlayerGroups.Add(new(PlayerCardViewModel.LoadingPlayerCards(perGroup, size), true));
            }

            // With hasRanked, a group of ranked placeholder cards is added first, so 2 groups of 3
            // become 3 groups. The ranked group's cards always use the default size.
            if (hasRanked)
            {
                loadingPlayerGroups.Insert(0, new RankedPlayerGroup(PlayerCardViewModel.LoadingPlayerCards(perGroup, PlayerCardSize.Default, true), true));
            }

            return loadingPlayerGroups;
        }
    }
}
