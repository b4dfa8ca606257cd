/*
 * Drives one reward row, either a selectable entry in a rewards list or the bonus summary row on a
 * bet slip. The first constructor is for list entries: it wires a selection callback into
 * commands, and a null reward becomes a preselected "No Bonus" entry. The second constructor is
 * for the slip row: it sets button text from a feature flag and the number of other selections,
 * and builds a command that opens the rewards list page. Both constructors start with Update,
 * which copies the reward and the slip's bet type, odds, outcome label and outcome ids into
 * properties. The tracking attributes tag those properties with names. IsSelected and
 * IsInUseVisible also set the check image and the label opacity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class RewardListItemViewModel : BaseViewModel
    {
        private string _leftSideImage;
        private string _bonusName;
        private string _bonusDescription;
        private bool _isRewardSet;
        private bool _isInUseVisible;
        private string _expirationDateTime;
        private Command _openRewardsList;
        private Command _toggleReward;
        /// <summary>
        /// Defaults to one row; rows without a reward set it to 2.
        /// </summary>
        private int _bonusNameRowSpan = 1;
        private bool _isSelected;
        private bool _isExpanded;

        public string LeftSideImage { get => _leftSideImage; set => SetProperty(ref _leftSideImage, value); }
        [TrackProperty("RewardId")]
        public string Id { get; set; }

        [TrackProperty("BonusId")]
        public string BonusId { get; set; }

        [TrackProperty("bonusOfferLabel")]
        public string BonusName { get => _bonusName; set => SetProperty(ref _bonusName, value); }

        [TrackProperty("BonusText")]
        public string BonusDescription { get => _bonusDescription; set => SetProperty(ref _bonusDescription, value); }

        [TrackProperty("BetType")]
        public string BetType { get; set; }

        [TrackProperty("ProviderOutcomeId")]
        public string ProviderOutcomeId { get; set; }

        [TrackProperty("OutcomeLabel")]
        public string OutcomeLabel { get; set; }

        [TrackProperty("Odds")]
        public string Odds { get; set; }

        [TrackProperty("Rank")]
        public int Rank { get; set; }
        
        public string SelectBonusText { get; set; }

        public bool IsRewardSet { get => _isRewardSet; set => SetProperty(ref _isRewardSet, value); }
        public bool IsSelectBonusVisible { get; set; }
        public bool IsSeparatorVisible { get; set; }

        /// <summary>
        /// This setter has no equality check, so every set raises change notifications for both
        /// IsInUseVisible and LabelOpacity. An in-use reward is dimmed to 0.5 opacity.
        /// </summary>
        public bool IsInUseVisible
        {
            get => _isInUseVisible;

            set
            {
                _isInUseVisible = value;
                LabelOpacity = _isInUseVisible ? 0.5 : 1;
                OnPropertyChanged(nameof(IsInUseVisible));
                OnPropertyChanged(nameof(LabelOpacity));
            }
        }

        /// <summary>
        /// This plain property raises no notification itself; it is announced through the
        /// IsInUseVisible setter.
        /// </summary>
        public double LabelOpacity { get; set; }
        public string ExpirationDate { get; set; }
        public string ExpirationDateTime { get => _expirationDateTime; set => SetProperty(ref _expirationDateTime, value); }
        public BetPlacementRewardModel Reward { get; set; }

        public Command OpenRewardsList { get => _openRewardsList; set => SetProperty(ref _openRewardsList, value); }
        public Command ToggleReward { get => _toggleReward; set => SetProperty(ref _toggleReward, value); }

        public int BonusNameRowSpan { get => _bonusNameRowSpan; set => SetProperty(ref _bonusNameRowSpan, value); }

        public bool IsSelected
        {
            get => _isSelected;
            // Selecting always shows the selected check. Deselecting shows the empty check only
            // when OpenRewardsList exists; otherwise the image is left as it was.
            set => SetProperty(ref _isSelected, value, onChanged: () =>
            {
                if (_isSelected)
                {
                    LeftSideImage = "ic_selected_check";
                    return;
                }

                if (OpenRewardsList != null)
                {
                    LeftSideImage = "ic_not_selected_check";
                }
            });
        }

        public bool IsExpanded { get => _isExpanded; set => SetProperty(ref _isExpanded, value); }

        public RewardListItemViewModel(BetPlacementRewardModel reward, SlipBetViewModel slipViewModel = null, Action<BetPlacementRewardModel> selectReward = null)
        {
            Update(reward, slipViewModel);

            if (reward == null)
            {
                // This runs before the commands below exist, so the "No Bonus" entry gets the
                // selected check.
                IsSelected = true;
                IsInUseVisible = false;
                BonusName = "No Bonus";
                BonusNameRowSpan = 2;
            }

            if (selectReward != null)
            {
                // OpenRewardsList takes the reward from the command parameter, while ToggleReward
                // uses the reward stored on this row.
                OpenRewardsList = new Command<BetPlacementRewardModel>(selectReward);
                ToggleReward = new Command(() => ToggleRewardFunc(selectReward));
            }

            // This fills in the empty check only for rows that are not selected (no image yet) and
            // have a callback.
            if (LeftSideImage == null && OpenRewardsList != null)
            {
                LeftSideImage = "ic_not_selected_check";
            }
        }

        /// <summary>
        /// The bonus summary row for a bet slip. With the flag on and no reward, 3 other selections
        /// give "Apply Bonus (3)" and 1 gives "Apply Bonus". With a reward, 3 give "Change Bonus
        /// (3)" and 1 gives "Unapply Bonus".
        /// </summary>
        public RewardListItemViewModel(BetPlacementRewardModel reward, SlipBetViewModel slipViewModel, int numOtherSelections, List<RewardsListGroup> rewards)
        {
            Update(reward, slipViewModel);
            var isBetSlipMyRewardsEnabled = BettingApp.Instance.FeatureManagerHelper.IsBetSlipMyRewardsEnabled();

            IsSelectBonusVisible = true;
            IsSeparatorVisible = true;
            LeftSideImage = "ic_money_bag";

            if (!isBetSlipMyRewardsEnabled)
            {
                // With the flag off, the text is "Select Bonus (n)" whether or not a reward is
                // set.
                SelectBonusText = $"Select Bonus ({numOtherSelections})";
            }

            if (reward == null)
            {
                BonusName = "Bonus Available";
                BonusNameRowSpan = 2;

                if (isBetSlipMyRewardsEnabled)
                    SelectBonusText = numOtherSelections > 1 ? $"Apply Bonus ({numOtherSelections})" : "Apply Bonus";
            }
            else if (isBetSlipMyRewardsEnabled)
            {
                SelectBonusText = numOtherSelections > 1 ? $"Change Bonus ({numOtherSelections})" : "Unapply Bonus";
            }

            if (rewards != null)
            {
                // Work is deferred to the tap: the in-use labels on the groups are set first, then
                // the page opens with the same groups and slip view model.
                OpenRewardsList = new Command(() =>
                {
                    var navigator = BettingApp.Instance.BetSlipNavigator;
                    BettingApp.Instance.RewardsModule.SetInUseLabelForRewardsList(rewards);
                    navigator.OpenRewardsList(new RewardsListPageViewModel(rewards, slipViewModel));
                });
            }

            // This clears any expiry text Update set, so the summary row shows no expiry.
            ExpirationDate = null;
            ExpirationDateTime = null;
        }

        /// <summary>
        /// Update can be called again to refresh the row. A null reward sets IsRewardSet to nothing
        /// and leaves the bonus fields with their earlier values.
        /// </summary>
        public void Update(BetPlacementRewardModel reward, SlipBetViewModel slipViewModel)
        {
            Reward = reward;
            Id = reward?.BookieReward?.Id;
            LabelOpacity = 1;
            BetType = slipViewModel?.InputStake?.BetType;
            Odds = slipViewModel?.SlipOdds?.OddsToDisplay;

            // The first matching case wins. A slip view model of any other type leaves
            // OutcomeLabel and ProviderOutcomeId unchanged.
            switch (slipViewModel)
            {
                case SlipSameGameParlayViewModel sgp:
                    OutcomeLabel = sgp.SlipLine?.OutcomeLabel;
                    ProviderOutcomeId = "";
                    // Each id is followed by ", ", the last one included, so picks A and B give
                    // "A, B, ".
                    for (var i = 0; i < sgp.SGPPicks.Count; i++)
                    {
                        ProviderOutcomeId += $"{sgp.SGPPicks[i].SelectionId}, ";
                    }
                    break;
                case SlipParlayViewModel pp:
                    OutcomeLabel = pp.ParlayLabelText;
                    ProviderOutcomeId = "";
                    for (var i = 0; i < pp.SelectedOutcomeModels.Count; i++)
                    {
                        if (pp.SelectedOutcomeModels[i].OutcomeId != null)
                        {
                            ProviderOutcomeId += $"{pp.SelectedOutcomeModels[i].OutcomeId}, ";
                        }
                        else
                        {
                            // A leg with no outcome id adds the ids of its same-game selections.
                            // If SGPModel is null, the lifted comparison with null is false and
                            // the loop is skipped.
                            for (var j = 0; j < pp.SelectedOutcomeModels[i].SGPModel?.Selections.Count(); j++)
                            {
                                ProviderOutcomeId += $"{pp.SelectedOutcomeModels[i].SGPModel.Selections[j].Id}, ";
                            }
                        }
                    }
                    break;
                case SlipSingleViewModel slipSingleViewModel:
                    OutcomeLabel = slipSingleViewModel.SlipLine?.OutcomeLabel;
                    ProviderOutcomeId = slipSingleViewModel.SingleInStackId;
                    break;
            }

            if (reward != null)
            {
                IsRewardSet = true;
                BonusId = reward?.BookieReward?.BonusId;
                BonusDescription = reward?.BookieReward?.BonusText;

                // An incremental boost with a known percentage puts that percentage in front of
                // the title: 25 and title X give "25% X".
                if (reward.EnterpriseBetPlacementRewardModel?.IsIncrementalBetBoost == true &&
                    reward.EnterpriseBetPlacementRewardModel?.BetBoost?.BoostedPercentage != null)
                {
                    BonusName = $"{reward.EnterpriseBetPlacementRewardModel.BetBoost.BoostedPercentage}% " + reward.BookieReward?.BonusTitle;
                }
                else
                {
                    BonusName = reward?.BookieReward?.BonusTitle;
                }

                if (reward?.BookieReward?.ExpirationDate != null)
                {
                    // The expiry is converted to local time. ExpirationDate holds only the short
                    // date, and ExpirationDateTime adds the short time and the local zone name,
                    // daylight or standard depending on the expiry date itself.
                    var expirationDate = reward?.BookieReward?.ExpirationDate?.ToLocalTime();
                    ExpirationDate = "Exp: " + expirationDate?.ToShortDateString();

                    if (expirationDate != null)
                    {
                        var expirationDateValue = expirationDate.Value;
                        var timeZone = TimeZoneInfo.Local.IsDaylightSavingTime(expirationDateValue) ?
                                    TimeZoneInfo.Local.DaylightName : TimeZoneInfo.Local.StandardName;
                        ExpirationDateTime = "Exp " + expirationDateValue.ToShortDateString() + " at " + expirationDateValue.ToShortTimeString()
                             + " " + timeZone;
                    }
                }

            }
        }

        public void DeselectReward()
        {
            IsSelected = false;
        }

        private void ToggleRewardFunc(Action<BetPlacementRewardModel> selectReward)
        {
            // A selected row clears the choice by passing null; an unselected row passes its own
            // reward.
            if (IsSelected)
            {
                selectReward(null);
            }
            else
            {
                selectReward(Reward);
            }
        }
    }
}
