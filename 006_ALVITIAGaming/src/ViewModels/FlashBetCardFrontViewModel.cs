/*
 * Backs one flash-bet card. It tracks the selected outcome button, runs an injected bet
 * calculation for that button, and keeps the card's own stake model and rewards panel in step with
 * the button's slip bet. Selecting a button cancels the previous calculation's token source, and a
 * calculation writes its results only if its token is still live and its button is still current.
 * A free bet chosen on the selected button's stake is remembered by reward id, copied onto the
 * other buttons and the card stake, and reapplied when another outcome is selected; removing it
 * clears all of these. Placing a bet calls the injected placeBet callback with the slip button,
 * the entered stake text and the last selected button.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.FlashBet;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class FlashBetCardFrontViewModel : Native.ViewModels.FlashBet.CardFrontViewModel
    {
        /// <summary>
        /// Injected calculation, awaited once per selected button; CalculateBet then reads its
        /// results from that button's slip bet container.
        /// </summary>
        private Func<IHasButtonId, Task> _calculateBet;
        /// <summary>
        /// Replaced on each non-null selection and only ever cancelled, never cleared, so after a
        /// deselection IsCancellationRequested stays true until the next selection creates a new
        /// source.
        /// </summary>
        private CancellationTokenSource _calculateBetsAndRewardsCTS;
        /// <summary>
        /// Id of the free-bet reward chosen on the card, kept across outcome changes so the same
        /// reward can be picked on a newly selected outcome; null means none is remembered.
        /// </summary>
        private string _selectedRewardId;
        private string _providerOfferId;
        /// <summary>
        /// Last button passed non-null to SelectOutcomeButton; a null selection leaves it in place
        /// so that button's stake can still be reached.
        /// </summary>
        private IHasButtonId _button;
        private SlipButtonViewModel _slipButton;
        private InputStakeViewModel _inputStakeViewModel;
        private FlashBetRewardsViewModel _flashBetRewardsViewModel;
        private string _cardImage;
        private string _blurb;
        private bool _shouldAnimate;

        public FlashBetCardFrontViewModel(string providerOfferId, string providerEventId, string cardImage, string blurb, Action<SlipButtonViewModel, string, IHasButtonId> placeBet, Func<IHasButtonId, Task> calculateBet)
        {
            _calculateBet = calculateBet;
            _providerOfferId = providerOfferId;
            CardImage = cardImage;
            ProviderEventId = providerEventId;
            SlipButton = new SlipButtonViewModel();
            // The card reacts to a bet placement ending, by dropping the applied free bet, only
            // when rewards are enabled.
            if (FeatureManager.IsFlashBetRewardsEnabled())
            {
                SlipButton.PropertyChanged += SlipButtonOnPropertyChanged;
            }
            Blurb = blurb;
            // The card's own stake starts with odds of 2 and uses the floor to-pay calculation;
            // CalculateBet later copies in the selected button's TrueOdds.
            InputStakeViewModel = new InputStakeViewModel(() => { });
            InputStakeViewModel.CalculateToPayAmount = BetValidationModels.CalculateFloorToPayAmount;
            InputStakeViewModel.UpdateDecimalOdds(2);
            // The button and stake text are read when the command runs, not when it is built, so
            // the most recently selected button is passed.
            PlaceBet = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    placeBet.Invoke(SlipButton, InputStakeViewModel.InputText, _button);
                });
            });
        }

        private void SlipButtonOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SlipButton.IsPlacingBet))
            {
                // Once placement has finished with a free bet on the card stake, the remembered
                // reward is forgotten and the free bet removed, so it does not carry over to the
                // next stake.
                if(!SlipButton.IsPlacingBet && InputStakeViewModel.IsFreeBetApplied)
                {
                    _selectedRewardId = null;
                    InputStakeViewModel.RemoveFreeBet();
                }
            }
        }

        /// <summary>
        /// These TrackProperty values are reported under the names given in their attributes,
        /// mapped from the base card's question, action line and selected button id.
        /// </summary>
        [TrackProperty("OfferId")]
        public string ProviderOfferId => _providerOfferId;

        [TrackProperty("BetEventId")]
        public string ProviderEventId { get; }

        [TrackProperty("Text")]
        public string Text => MarketQuestion;

        [TrackProperty("SubText")]
        public string SubText => ActionLine;

        [TrackProperty("OutcomeId")]
        public string OutcomeId => SelectedButtonId;

        [TrackProperty("MarketState")]
        public string MarketState => IsClosed ? "Closed" : (IsSuspended ? "Suspended" : "Open");

        public bool IsCardForOffer(string providerOfferId)
        {
            // Plain string equality, so it is case-sensitive and two null ids also match.
            return _providerOfferId == providerOfferId;
        }

        public override void SelectOutcomeButton(IHasButtonId button)
        {
            if (button != null)
            {
                // The old source is cancelled before it is replaced, so the calculation still
                // running for the previous button sees cancellation when it resumes.
                ResetCancellationToken();
                _calculateBetsAndRewardsCTS = new CancellationTokenSource();
                _button = button;
                // Scheduled and not awaited: this method and base.SelectOutcomeButton return
                // before the calculation finishes.
                Device.BeginInvokeOnMainThread(async () => {
                    await CalculateBet(button);
                });
            }
            else 
            {
                // Deselecting cancels any pending calculation, hides the rewards panel and takes
                // the free bet off the previously selected button's stake; the remembered reward
                // id is kept.
                ResetCancellationToken();
                FlashBetRewardsViewModel = null;
                RemoveFreeBetFromSelectedOutcome();
            }
            
            base.SelectOutcomeButton(button);
        }

        private void ResetCancellationToken()
        {
            // The source is cancelled only if that has not happened already, and it is not
            // disposed or reset here.
            if (!IsCancellationRequested)
            {
                _calculateBetsAndRewardsCTS?.Cancel();
            }
        }

        private async Task CalculateBet(IHasButtonId button)
        {
            await _calculateBet?.Invoke(button);
            // A newer selection cancels the source or replaces the button, so a stale result never
            // overwrites the rewards panel.
            if (!IsCancellationRequested && ReferenceEquals(_button, button))
            {
                // Only a FlashBetButtonViewModel with a single-bet container is handled; for any
                // other button the card stake and rewards panel stay as they are.
                if ((button as FlashBetButtonViewModel)?.SlipBetContainerViewModel is SlipSingleBetContainerViewModel singleBetContainerViewModel)
                {
                    ApplyPreviouslySelectedReward(singleBetContainerViewModel.SlipBetViewModel);
                    // Hooks OnFreeBetApplied to this button's stake so choosing or dropping a free
                    // bet there updates the card and the other buttons.
                    singleBetContainerViewModel.SlipBetViewModel.InputStake.UpdateFreeBetAction(OnFreeBetApplied);
                    InputStakeViewModel?.UpdateDecimalOdds(button.TrueOdds);
                    // The panel is shown only when rewards are available and at least one is
                    // valid; otherwise any panel left from the previous button is removed.
                    if ((singleBetContainerViewModel.SlipBetViewModel?.IsRewardAvailable ?? false)
                        && singleBetContainerViewModel.SlipBetViewModel.NumberOfValidRewards > 0)
                    {
                        FlashBetRewardsViewModel = new FlashBetRewardsViewModel(singleBetContainerViewModel.SlipBetViewModel);
                    }
                    else 
                    {
                        FlashBetRewardsViewModel = null;
                    }
                }
            }
        }

        private void RemoveFreeBetFromSelectedOutcome()
        {
            if ((_button as FlashBetButtonViewModel)?.SlipBetContainerViewModel is SlipSingleBetContainerViewModel singleBetContainerViewModel
                && singleBetContainerViewModel.SlipBetViewModel.InputStake.IsFreeBetApplied)
            {
                singleBetContainerViewModel.SlipBetViewModel.InputStake.RemoveFreeBet();
            }
        }

        public SlipButtonViewModel SlipButton
        {
            get { return _slipButton; }
            set { SetProperty(ref _slipButton, value); }
        }

        public InputStakeViewModel InputStakeViewModel
        {
            get { return _inputStakeViewModel; }
            set { SetProperty(ref _inputStakeViewModel, value); }
        }

        public FlashBetRewardsViewModel FlashBetRewardsViewModel
        {
            get { return _flashBetRewardsViewModel; }
            set { SetProperty(ref _flashBetRewardsViewModel, value); }
        }

        public string CardImage
        {
            get { return _cardImage; }
            set { SetProperty(ref _cardImage, value); }
        }

        public string Blurb
        {
            get { return _blurb; }
            set { SetProperty(ref _blurb, value); }
        }

        public bool ShouldAnimate
        {
            get { return _shouldAnimate; }
            set { SetProperty(ref _shouldAnimate, value); }
        }

        /// <summary>
        /// Carries the remembered reward over to a newly selected outcome. When nothing is
        /// remembered or the calculation was cancelled, it only syncs that outcome's stake odds.
        /// </summary>
        private void ApplyPreviouslySelectedReward(SlipBetViewModel newSelectedOutcomeModel)
        {
            if (_selectedRewardId != null && !IsCancellationRequested)
            {
                if (newSelectedOutcomeModel.IsRewardAvailable)
                {
                    // Searches listItems across every group in RewardsList for the remembered id,
                    // and the first match wins.
                    var rewardViewModel = newSelectedOutcomeModel.RewardsList.SelectMany(x => x.listItems).FirstOrDefault(item=>item != null && item.Id == _selectedRewardId);
                    if(rewardViewModel?.Reward != null)
                    {
                        // Selecting again is skipped when the outcome already has this reward
                        // applied.
                        if (newSelectedOutcomeModel.AppliedReward?.Reward?.BookieReward?.Id != _selectedRewardId)
                        {
                            newSelectedOutcomeModel.SelectReward(rewardViewModel.Reward);
                        }
                    }
                    else 
                    {
                        // The remembered reward is not offered on this outcome, so it is forgotten
                        // and cleared from both the outcome and the card stake.
                        _selectedRewardId = null;
                        newSelectedOutcomeModel.SelectReward(null);
                        InputStakeViewModel.RemoveFreeBet();
                    }
                }
                else 
                {
                    // The outcome offers no rewards: the card stake loses its free bet, but the id
                    // is kept and can be reapplied when an outcome with rewards is selected.
                    InputStakeViewModel.RemoveFreeBet();
                }
            }
            else
            {
                newSelectedOutcomeModel.InputStake.UpdateDecimalOdds(_button.TrueOdds);
            }
        }

        /// <summary>
        /// Callback from the selected button's stake. Example: a free bet with id X and amount 5 is
        /// applied there while nothing is remembered. X is remembered and set on every other button
        /// with rewards, and the card stake gets a free bet of 5. Applying X again is ignored. When
        /// that stake later drops the free bet, X is forgotten and cleared everywhere.
        /// </summary>
        private void OnFreeBetApplied()
        {
            if ((_button as FlashBetButtonViewModel)?.SlipBetContainerViewModel?.SlipBetViewModel is SlipBetViewModel slipBetViewModel)
            {
                if (slipBetViewModel.InputStake.IsFreeBetApplied)
                {
                    var reward = slipBetViewModel.AppliedReward.Reward;
                    // Only rewards of type "FREE_BET" are mirrored, and one without an Amount is
                    // not remembered either.
                    if (!IsCancellationRequested && reward != null && _selectedRewardId != reward.BookieReward.Id && reward.BookieReward.RewardType == "FREE_BET")
                    {
                        if (reward.BookieReward.Amount.HasValue)
                        {
                            _selectedRewardId = reward.BookieReward.Id;
                            ApplyFreeBetOnAllButtons(reward);
                            InputStakeViewModel.ApplyFreeBet(reward.BookieReward.Amount.Value, true);
                        }
                    }
                }
                else if(!slipBetViewModel.InputStake.IsFreeBetApplied && !string.IsNullOrEmpty(_selectedRewardId))
                {
                    _selectedRewardId = null;
                    RemoveFreeBetOnAllButtons();
                    InputStakeViewModel.RemoveFreeBet();
                }
            }
        }

        /// <summary>
        /// False when no source has been created yet.
        /// </summary>
        private bool IsCancellationRequested => _calculateBetsAndRewardsCTS?.Token.IsCancellationRequested == true;

        //As we don't separate free bet logic per button, we update the slip item on every button, so we know where the free bet should be displayed
        private void ApplyFreeBetOnAllButtons(BetPlacementRewardModel reward)
        {
            foreach (var outcome in Outcomes)
            {
                if ((outcome as FlashBetButtonViewModel)?.SlipBetContainerViewModel?.SlipBetViewModel is SlipBetViewModel newSelectedOutcomeModel)
                {
                    // The selected button already carries the reward, and buttons with no rewards
                    // available are skipped.
                    if (outcome.ButtonId != _button.ButtonId && newSelectedOutcomeModel.IsRewardAvailable)
                    {
                        newSelectedOutcomeModel.SelectReward(reward);
                    }
                }
            }
        }

        private void RemoveFreeBetOnAllButtons()
        {
            foreach (var outcome in Outcomes)
            {
                if ((outcome as FlashBetButtonViewModel)?.SlipBetContainerViewModel?.SlipBetViewModel is SlipBetViewModel newSelectedOutcomeModel)
                {
                    // Every button except the selected one gets a null free-bet action and a null
                    // reward; the selected button's stake is left as it is.
                    if (outcome.ButtonId != _button.ButtonId)
                    {
                        newSelectedOutcomeModel.InputStake.UpdateFreeBetAction(null);
                        newSelectedOutcomeModel.SelectReward(null);
                    }
                }
            }
        }
    }
}
