/*
 * Backs the rewards list page. It holds the reward groups, the slip view model it was opened from
 * and a close command. While the list is shown, it can hide same-game parlay slip controls and
 * later restore them. Hide saves the current visibility before hiding, and Reset writes the saved
 * values back and clears them. Calling Reset without a prior Hide therefore hides all three
 * controls.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Inf.Native.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class RewardsListPageViewModel : BaseViewModel
    {
        private List<RewardsListGroup> _rewardsList;
        /// <summary>
        /// Typed as object; the methods below act only when it is a same-game parlay or progressive
        /// parlay slip view model.
        /// </summary>
        private object _rewardSlipViewModel;
        private bool _shouldShowSGPDisclaimerOnReset;
        private bool _shouldShowAddPicksButtonOnReset;
        private bool _shouldShowTurnToSGPxButtonOnReset;

        public List<RewardsListGroup> RewardsList { get => _rewardsList; set => SetProperty(ref _rewardsList, value); }
        public object RewardSlipViewModel { get => _rewardSlipViewModel; set => SetProperty(ref _rewardSlipViewModel, value); }
        
        public Command CloseRewardsList { get; }

        public RewardsListPageViewModel(List<RewardsListGroup> rewardsList, object rewardSlipViewModel)
        {
            CloseRewardsList = new Command(OnCloseRewardsList);
            RewardsList = rewardsList;
            RewardSlipViewModel = rewardSlipViewModel;
        }

        private void OnCloseRewardsList(object obj)
        {
            BettingApp.Instance.BetSlipNavigator.CloseRewardsList();
        }

        /// <summary>
        /// Disclaimer and "turn to SGPx" visibility are saved as found. Add picks is not saved: it
        /// is marked to come back visible on reset.
        /// </summary>
        public void HideSGPDisclaimerAndAddPicksButton()
        {
            if (RewardSlipViewModel is SlipSameGameParlayViewModel enterpriseSGPViewModel)
            {
                _shouldShowSGPDisclaimerOnReset = enterpriseSGPViewModel.ShowDisclaimerLabel;
                enterpriseSGPViewModel.ShowDisclaimerLabel = false;
                enterpriseSGPViewModel.IsAddPicksVisible = false;

                _shouldShowTurnToSGPxButtonOnReset = enterpriseSGPViewModel.IsTurnToSgpxVisible;
                enterpriseSGPViewModel.IsTurnToSgpxVisible = false;

                _shouldShowAddPicksButtonOnReset = true;
            }
        }

        /// <summary>
        /// This does nothing unless the slip is a progressive parlay.
        /// </summary>
        public void SetProgressiveParlayAddPicksButtonVisibility(bool isVisible)
        {
            if (RewardSlipViewModel is SlipProgressiveParlayViewModel progessiveParlay)
            {
                progessiveParlay.IsAddPicksVisible = isVisible;
            }
        }

        /// <summary>
        /// Each saved flag is reset to false after use, so a second Reset with no Hide in between
        /// hides all three controls.
        /// </summary>
        public void ResetSGPDisclaimerAndAddPicksButton()
        {
            if (RewardSlipViewModel is SlipSameGameParlayViewModel enterpriseSGPViewModel)
            {
                enterpriseSGPViewModel.ShowDisclaimerLabel = _shouldShowSGPDisclaimerOnReset;
                _shouldShowSGPDisclaimerOnReset = false;

                enterpriseSGPViewModel.IsAddPicksVisible = _shouldShowAddPicksButtonOnReset;
                _shouldShowAddPicksButtonOnReset = false;

                enterpriseSGPViewModel.IsTurnToSgpxVisible = _shouldShowTurnToSGPxButtonOnReset;
                _shouldShowTurnToSGPxButtonOnReset = false;
            }
        }
    }
}
