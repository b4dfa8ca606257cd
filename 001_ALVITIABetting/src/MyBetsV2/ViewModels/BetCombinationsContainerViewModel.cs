/*
 * Pages through groups of bet combinations for one bet. Each inner sequence of combination models
 * becomes one page of view models, and a reactive index selects the visible page. The two commands
 * move the index, refresh their own enabled state, and broadcast BetCombinationsShown with the bet
 * id so listeners learn that the page changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Betting.MyBetsV2.ViewModels.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class BetCombinationsContainerViewModel : BaseViewModel, IBetCombinationsContainerViewModel
    {
        /// <summary>
        /// Zero-based page index. VisibleBetCombinations is recomputed from it through the selector
        /// whenever it changes.
        /// </summary>
        private readonly State<int> _visibleBetCombinationsIndex = new State<int>(0);
        private readonly Selector<IEnumerable<IBetCombinationsViewModel>?> _visibleBetCombinations;

        public IEnumerable<IBetCombinationsViewModel>? VisibleBetCombinations => Read(_visibleBetCombinations);
        
        public int VisibleBetCombinationsIndex => Read(_visibleBetCombinationsIndex);
        public int BetCombinationsPagesCount { get; }
        
        public ICommand ShowNextBetCombinationsPageCommand { get; }
        public ICommand ShowPreviousBetCombinationsPageCommand { get; }

        public BetCombinationsContainerViewModel(IEnumerable<IEnumerable<Models.Bets.Shelby.ICombinationsModel>> combinationsModels, string betId)
        {
            var betCombinations = GetBetCombinations(combinationsModels);

            _visibleBetCombinations = new Selector<IEnumerable<IBetCombinationsViewModel>?>(reader =>
            {
                var index = reader.Read(_visibleBetCombinationsIndex);
                // ElementAtOrDefault yields null when there are no pages, so the visible page is
                // null rather than an exception.
                return betCombinations?.ElementAtOrDefault(index);
            });
            
            BetCombinationsPagesCount = betCombinations?.Count() ?? 0;

            ShowPreviousBetCombinationsPageCommand = new Command(() =>
            {
                _visibleBetCombinationsIndex.Value--;
                // The CanExecute of both commands depends on the index, so both must be re-queried
                // after each change, or the buttons keep their old enabled state.
                RaiseCommandsCanExecuteChanged();
                SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.BetCombinationsShown.ToString(), betId);
            },() => VisibleBetCombinationsIndex > 0);
            
            ShowNextBetCombinationsPageCommand = new Command(() =>
            {
                _visibleBetCombinationsIndex.Value++;
                RaiseCommandsCanExecuteChanged();
                SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.BetCombinationsShown.ToString(), betId);
            },() => VisibleBetCombinationsIndex + 1 < BetCombinationsPagesCount);
        }

        private void RaiseCommandsCanExecuteChanged()
        {
            (ShowPreviousBetCombinationsPageCommand as Command)?.ChangeCanExecute();
            (ShowNextBetCombinationsPageCommand as Command)?.ChangeCanExecute();
        }

        private IEnumerable<IEnumerable<IBetCombinationsViewModel>>? GetBetCombinations(IEnumerable<IEnumerable<Models.Bets.Shelby.ICombinationsModel>> combinationsModels)
        {
            // Both levels are materialized with ToArray, so the view models are built once here
            // and not again on every Count or ElementAtOrDefault call.
            return combinationsModels.Select(
                cm => cm.Select(c => new BetCombinationsViewModel(c)).ToArray())
                .ToArray();
        }
    }
}
