/*
 * Contract for paging through bet combinations: the visible page, its index, the page count, and
 * commands for the next and previous page.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets
{
    public interface IBetCombinationsContainerViewModel
    {
        IEnumerable<IBetCombinationsViewModel> VisibleBetCombinations { get; }
        int VisibleBetCombinationsIndex { get; }
        int BetCombinationsPagesCount { get; }

        ICommand ShowNextBetCombinationsPageCommand { get; }
        ICommand ShowPreviousBetCombinationsPageCommand { get; }
    }
}
