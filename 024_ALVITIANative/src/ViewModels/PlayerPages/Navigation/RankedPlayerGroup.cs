/*
 * Adds nothing to PlayerGroup. Its type alone marks a group of ranked cards, which callers place
 * first.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    public class RankedPlayerGroup : PlayerGroup
    {
        public RankedPlayerGroup(List<PlayerCardViewModel> players, bool isLoading = false, string name = null, ImageSource icon = null, Command ctaCommand = null) :
            base(players, isLoading, name, icon, ctaCommand)
        {
        }
    }
}
