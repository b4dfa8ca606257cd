/*
 * Pages through a list of pages of bet combinations for stories. _betCombinations holds the pages
 * and _visibleBetCombinationsIndex holds the current page. Two selectors derive the page count and
 * the visible page from these, and both are read through BaseViewModel.Read. The next and previous
 * commands move the index by one and then make both commands re-check CanExecute, which limits
 * them to the first and last page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookBetCombinationsContainerViewModel : BaseViewModel, IBetCombinationsContainerViewModel
    {
        private readonly State<IEnumerable<IEnumerable<IBetCombinationsViewModel>>> _betCombinations;
        private readonly State<int> _visibleBetCombinationsIndex;
        private readonly Selector<int> _betCombinationsPagesCount;
        private readonly Selector<IEnumerable<IBetCombinationsViewModel>> _visibleBetCombinations;
        private readonly Command _showNextBetCombinationsPageCommand;
        private readonly Command _showPreviousBetCombinationsPageCommand;
        
        public IEnumerable<IBetCombinationsViewModel> VisibleBetCombinations => Read(_visibleBetCombinations);
        
        public int VisibleBetCombinationsIndex => Read(_visibleBetCombinationsIndex);
        
        public int BetCombinationsPagesCount => Read(_betCombinationsPagesCount);
        
        public ICommand ShowNextBetCombinationsPageCommand => _showNextBetCombinationsPageCommand;
        
        public ICommand ShowPreviousBetCombinationsPageCommand => _showPreviousBetCombinationsPageCommand;

        public StorybookBetCombinationsContainerViewModel(
            IEnumerable<IEnumerable<IBetCombinationsViewModel>> betCombinations)
        {
            _betCombinations = new State<IEnumerable<IEnumerable<IBetCombinationsViewModel>>>(betCombinations);
            _visibleBetCombinationsIndex = new State<int>(0);
            // A null list counts as zero pages. The null-conditional calls let this selector run
            // even before the commands below are assigned.
            _betCombinationsPagesCount = new Selector<int>(state =>
            {
                var combinations = state.Read(_betCombinations);
                var count = combinations == null ? 0 : combinations.Count();
                _showPreviousBetCombinationsPageCommand?.ChangeCanExecute();
                _showNextBetCombinationsPageCommand?.ChangeCanExecute();
                return count;
            });
            // ElementAtOrDefault returns null when the list is null or the index is out of range,
            // so a bad index shows no page instead of throwing.
            _visibleBetCombinations = new Selector<IEnumerable<IBetCombinationsViewModel>>(reader =>
            {
                var betCombinationIndex = reader.Read(_visibleBetCombinationsIndex);
                var combinations = reader.Read(this._betCombinations);

                return combinations?.ElementAtOrDefault(betCombinationIndex);
            });
            // Enabled only while the index is above 0. Both commands are refreshed after a move
            // because a move changes both conditions: leaving page 0 enables Previous, and
            // stepping back from the last page re-enables Next.
            _showPreviousBetCombinationsPageCommand = new Command(() =>
            {
                _visibleBetCombinationsIndex.Value -= 1;
                _showPreviousBetCombinationsPageCommand?.ChangeCanExecute();
                _showNextBetCombinationsPageCommand?.ChangeCanExecute();
            }, () => VisibleBetCombinationsIndex > 0);

            // Enabled while index + 1 is below the page count. With 3 pages, index 2 disables it;
            // with zero pages it is never enabled.
            _showNextBetCombinationsPageCommand = new Command(() =>
            {
                _visibleBetCombinationsIndex.Value += 1;
                _showPreviousBetCombinationsPageCommand?.ChangeCanExecute();
                _showNextBetCombinationsPageCommand?.ChangeCanExecute();
            }, () => VisibleBetCombinationsIndex + 1 < BetCombinationsPagesCount);
        }
    }
}
