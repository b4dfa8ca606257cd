/*
 * Builds the card shown for a bet that needs action. It takes a header, a button row and an
 * existing slip bet container, and turns the container's picks into a list of pick view models.
 * The constructor changes the shared slip bet directly: it disables stake input and clears the
 * rewards-list command, and for non-editable cards it also clears the stake focus command. It
 * keeps copies of some of the commands it clears. Parlays and teasers build one kind of pick list
 * and round robins another, while other containers leave PickInfos null. Dispose disposes the
 * same-game-parlay rows and hands the saved commands back to the slip bet.
 */
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Extensions;
using ALVITIA.SportingEvents.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class ActionRequiredCardViewModel : IDisposable
    {
        /// <summary>
        /// Hold the commands the constructor takes from the slip bet. They stay null unless
        /// captured, and Dispose restores only the ones that are non-null.
        /// </summary>
        private Command _removedOnFocusCommand;
        private Command _openRewardsListCommand;

        /// <summary>
        /// Resolved from the app singleton on every read, not captured at construction.
        /// </summary>
        private IEventPusherClient _pusherClient => BettingApp.Instance.EventPusherClient;
        private IBettingFeatureManagerHelper _featureManagerHelper => BettingApp.Instance.FeatureManagerHelper;
        private BetSlipState _betSlipState => BettingApp.Instance.BetSlipState;

        public ActionRequiredCardViewModel(
            ActionRequiredCardHeaderViewModel header,
            SlipBetContainerViewModel slipBetContainer,
            ActionRequiredButtonRowViewModel buttonRow,
            bool canBeEdited,
            BetBoost updatedBetBoost)
        {
            Header = header;
            ButtonRow = buttonRow;
            // Stake entry is locked for every card, editable or not, and Dispose does not turn it
            // back on.
            slipBetContainer.SlipBetViewModel.InputStake.IsEnabled = false;
            if (slipBetContainer.SlipBetViewModel.AppliedReward != null)
            {
                // The rewards list command is kept for non-editable cards before it is cleared, so
                // Dispose can restore it.
                if (!canBeEdited)
                {
                    _openRewardsListCommand = slipBetContainer.SlipBetViewModel.AppliedReward.OpenRewardsList;
                }
                // Cleared for every applied reward, but saved (and so restored in Dispose) only
                // when the card cannot be edited. With reward toggles off, the bonus selector is
                // hidden as well.
                slipBetContainer.SlipBetViewModel.AppliedReward.OpenRewardsList = null;

                if (!_featureManagerHelper.IsBetSlipRewardTogglesEnabled())
                {
                    slipBetContainer.SlipBetViewModel.AppliedReward.IsSelectBonusVisible = false;
                }
            }

            if (!canBeEdited)
            {
                _removedOnFocusCommand = slipBetContainer.SlipBetViewModel.InputStake.OnFocusCommand;

                slipBetContainer.SlipBetViewModel.InputStake.OnFocusCommand = null;
                // The reward stays marked available only when the applied reward actually carries
                // a Reward.
                slipBetContainer.SlipBetViewModel.IsRewardAvailable = slipBetContainer.SlipBetViewModel.AppliedReward?.Reward != null;
            }
            SlipBetContainer = slipBetContainer;
            //Under review bets can't be deleted #1E-60
            if (slipBetContainer.NegotiationFlow?.IsUnderReview ?? false)
            {
                // A bet marked under review in the negotiation flow becomes undeletable; a null
                // flow leaves CanBeDeleted unchanged.
                SlipBetContainer.CanBeDeleted = false;
            }

            if (slipBetContainer is SlipParlayBetContainerViewModel parlayBetContainer)
            {

                List<object> pickInfos = new List<object>();

                if (updatedBetBoost != null)
                {
                    // BoostedPercentage must hold a value whenever a boost is passed, because
                    // reading Value on an empty nullable throws.
                    parlayBetContainer.SlipParlayViewModel.BetBoostPercentageIncreaseViewModel?.ShowViewAndSetText(updatedBetBoost.BoostedPercentage.Value);
                    parlayBetContainer.SlipParlayViewModel.BetBoostPercentageIncreaseViewModel?.ParlayBoostLadderModal.UpdateBoostedPercentage(updatedBetBoost.BoostedPercentage.Value);

                    foreach (SingleInParlay single in parlayBetContainer.SinglesInParlay)
                    {
                        // A null BoostedSelections makes the comparison null rather than false, so
                        // no single is flagged. Example: boosted ids {A, B} with singles A, B and
                        // C flag only C.
                        if (updatedBetBoost.BoostedSelections?.Contains(single.SlipSingle.SelectedOutcomeModel.OutcomeId) == false)
                        {
                            single.SlipSingle.IneligibleForIncrementalParlayBoost = true;

                            // Called once for each flagged single, and each call passes the count
                            // of boosted selections, so repeated calls pass the same number.
                            parlayBetContainer.SlipParlayViewModel.SetBetBoostIneligiblePicksDisclaimerText(updatedBetBoost.BoostedSelections.Count());
                        }
                    }
                }

                SlipParlayViewModel parlay = parlayBetContainer.GetSlipParlay(false);
                SlipTeaserViewModel slipTeaserViewModel = parlay as SlipTeaserViewModel;

                // Teaser branch: each selected outcome is paired with its teaser pick, matched
                // through IsForSameOutcome. The teaser pick is null when there is no selected
                // teaser model or no match.
                if (slipTeaserViewModel != null)
                {
                    SlipParlayViewModel copyParlayModelForTeaser = parlayBetContainer.GetSlipParlay(true);

                    // Falls back to the outcomes of the parlay fetched with true when the first
                    // parlay has none.
                    var selectedOutcomes = parlay.SelectedOutcomeModels ?? copyParlayModelForTeaser.SelectedOutcomeModels;

                    for (int i = 0; i < selectedOutcomes.Count; i++)
                    {
                        var selectedOutcome = selectedOutcomes[i];
                        var teaserPickModel = slipTeaserViewModel.SelectedTeaserModel?.TeaserPicks.FirstOrDefault(teaserPickModel => teaserPickModel.IsForSameOutcome(selectedOutcome));
                        // The two index tests mark the first and last rows; with a single outcome
                        // both are true.
                        pickInfos.Add(new TeaserPickInfoViewModel(teaserPickModel, selectedOutcome, null, null, i == 0, i == selectedOutcomes.Count - 1, true));
                    }
                }
                else
                {
                    var parlaySingles = parlayBetContainer.SinglesInParlay.ToArray();
                    for (int i = 0; i < parlaySingles.Length; i++)
                    {
                        var single = parlaySingles[i].SlipSingle;
                        BaseSelectedOutcomeModel selectedOutcome = single.SelectedOutcomeModel;
                        // A pick is ineligible only when a boost exists, its boosted list is
                        // non-null, and this outcome id is missing from that list.
                        bool isIneligible = updatedBetBoost != null && updatedBetBoost.BoostedSelections?.Contains(single.SelectedOutcomeModel.OutcomeId) == false;

                        //only flag sgp parlay picks if other picks are eligible for boost
                        if (single.SGPModel != null && updatedBetBoost != null && updatedBetBoost.BoostedSelections.AnyAndNotNull())
                        {
                            // For a same-game-parlay single this flag is replaced: the pick is
                            // ineligible if any of its SelectionsToAdd is not among the boosted
                            // ids. Example: boosted {X, Y} with selections X and Z gives true.
                            isIneligible = single.SGPModel.SelectionsToAdd.Any(selection => !updatedBetBoost.BoostedSelections.Contains(selection.SelectionId));
                        }

                        if (selectedOutcome.SGPModel != null)
                        {
                            List<BaseSelectedOutcomeModel> smartBetSlipItems = parlaySingles.Select(it => it.SlipSingle.SelectedOutcomeModel).ToList();
                            // Recomputed over all picks' outcome models for each same-game-parlay
                            // pick, so the parlay keeps the value set by the last one.
                            parlay.AreOutcomesRelated = selectedOutcome.SGPModel.IsSmartBetSlipSameGameParlay(smartBetSlipItems);

                            var sgpReceiptItemViewModel = ConfigureSGP(parlaySingles, selectedOutcome, i, isIneligible);
                            pickInfos.Add(sgpReceiptItemViewModel);
                        }
                        else if (parlayBetContainer.NewOffer != null)
                        {
                            // New-offer rows look up the offered selection by this pick's outcome
                            // id, so the offer's dictionary needs an entry for every pick.
                            var newOfferPickInfoViewModel = new NewOfferPickInfoViewModel(selectedOutcome, parlayBetContainer.NewOffer.SelectionsDictionary[single.SelectedOutcomeModel.OutcomeId], i == 0, i == parlaySingles.Length - 1, true, false, isIneligible);
                            pickInfos.Add(newOfferPickInfoViewModel);
                        }
                        else
                        {
                            var updatablePickInfoViewModel = new UpdatablePickInfoViewModel(selectedOutcome, single, i == 0, i == parlaySingles.Length - 1, true, false, isIneligible);
                            pickInfos.Add(updatablePickInfoViewModel);
                        }
                    }
                }
                PickInfos = pickInfos;
            }
            else if (slipBetContainer is SlipRoundRobinBetContainerViewModel roundRobinBetContainerViewModel)
            {
                List<object> pickInfos = new List<object>();
                var roundRobinItems = roundRobinBetContainerViewModel.SinglesInRoundRobin.ToArray();

                for (int i = 0; i < roundRobinItems.Length; i++)
                {
                    var selectedOutcome = roundRobinItems[i].SlipSingle.SelectedOutcomeModel;

                    if (selectedOutcome.SGPModel != null)
                    {
                        // Round robins use the flag already stored on the single and ignore the
                        // updated boost. Other round-robin rows always pass false.
                        bool isIneligible = roundRobinItems[i].SlipSingle.IneligibleForIncrementalParlayBoost;
                        var sgpReceiptItemViewModel = ConfigureSGP(roundRobinItems, selectedOutcome, i, isIneligible);
                        pickInfos.Add(sgpReceiptItemViewModel);
                    }
                    else if (roundRobinBetContainerViewModel.NewOffer != null)
                    {
                        pickInfos.Add(new NewOfferPickInfoViewModel(selectedOutcome, roundRobinBetContainerViewModel.NewOffer.SelectionsDictionary[roundRobinItems[i].SlipSingle.SelectedOutcomeModel.OutcomeId], i == 0, i == roundRobinItems.Length - 1, true, false, false));
                    }
                    else
                    {
                        pickInfos.Add(new UpdatablePickInfoViewModel(selectedOutcome, roundRobinItems[i].SlipSingle, i == 0, i == roundRobinItems.Length - 1, false, true, false));
                    }
                }

                PickInfos = pickInfos;
            }
        }

        /// <summary>
        /// Wraps the pick at index in a same-game-parlay receipt row. It derives the first and last
        /// flags from index and the array length, and passes the app-wide pusher client, feature
        /// manager and bet slip state.
        /// </summary>
        private SGPReceiptItemViewModel ConfigureSGP(SingleInParlay[] parlaySingles, BaseSelectedOutcomeModel selectedOutcome, int index, bool isIneligible)
        {
            return new SGPReceiptItemViewModel(selectedOutcome, index == 0, index == parlaySingles.Length - 1, true, false, isIneligible, parlaySingles[index], true, _pusherClient, _featureManagerHelper, _betSlipState);
        }

        public void Dispose()
        {
			// Only same-game-parlay rows are disposed; other entries, or a null list, are skipped.
			if (PickInfos?.OfType<SGPReceiptItemViewModel>().Any() == true)
			{
                foreach (SGPReceiptItemViewModel pickInfo in PickInfos?.OfType<SGPReceiptItemViewModel>())
                {
                    pickInfo.Dispose();
                }
            }

            if (_removedOnFocusCommand != null)
            {
                SlipBetContainer.SlipBetViewModel.InputStake.OnFocusCommand = _removedOnFocusCommand;
            }

            // Restoring the rewards command also forces the bonus selector visible and the reward
            // available, whatever they were before the card was built.
            if (_openRewardsListCommand != null)
            {
                SlipBetContainer.SlipBetViewModel.AppliedReward.OpenRewardsList = _openRewardsListCommand;
                SlipBetContainer.SlipBetViewModel.AppliedReward.IsSelectBonusVisible = true;
                SlipBetContainer.SlipBetViewModel.IsRewardAvailable = true;
            }
        }

        public ActionRequiredCardHeaderViewModel Header { get; }

        public ActionRequiredButtonRowViewModel ButtonRow { get; }

        public enum Status
        {
            Active,
            Completed,
        }

        /// <summary>Completed once built, so the slip shows it after a placement.</summary>
        public Status CardStatus { get; set; } = Status.Completed;

        /// <summary>The outcome id of the card's single pick (null for other bets).</summary>
        public string SelectionId => (SlipBetContainer as SlipSingleBetContainerViewModel)?.GetSlipSingle()?.SelectedOutcomeModel?.OutcomeId;

        /// <summary>
        /// The same container that was passed in; its slip bet keeps the constructor's changes
        /// until Dispose.
        /// </summary>
        public SlipBetContainerViewModel SlipBetContainer { get; }

        /// <summary>
        /// Holds SGPReceiptItemViewModel, TeaserPickInfoViewModel, NewOfferPickInfoViewModel or
        /// UpdatablePickInfoViewModel rows. It is null for containers that are neither a parlay nor
        /// a round robin.
        /// </summary>
        public List<object> PickInfos { get; }
    }
}
