using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The odds of one bet on the slip, read from its selected outcome, with the states they pass
    /// through (changed, boosted, suspended, closed). The stake box is told when the odds move so
    /// its payout follows them.
    /// </summary>
    public class SlipOddsViewModel : BaseViewModel, ISlipOdds
    {
        private bool _areDisabled;
        protected readonly InputStakeViewModel _inputStake;
        protected BaseSelectedOutcomeModel _selectedOutcome;

        public SlipOddsViewModel(InputStakeViewModel inputStake)
        {
            _inputStake = inputStake;
            OutcomeMessageKeys = new List<string>();
            IsStateNormal = true;
            IsStateParlayOutcomeNormal = true;
        }

        public SlipOddsViewModel(BaseSelectedOutcomeModel selectedOutcome, InputStakeViewModel inputStake,
            Action updateButton, IBettingFeatureManagerHelper featureManagerHelper) : this(inputStake)
        {
            UpdateButton = updateButton;
            SetOutcome(selectedOutcome);
        }

        public bool IsProgressiveParlay { get; set; }

        /// <summary>
        /// The pick these odds are for (null for a parlay's odds).
        /// </summary>
        public BaseSelectedOutcomeModel Outcome => _selectedOutcome;

        public decimal TrueOdds { get; protected set; }
        public string DisplayOdds { get; set; }
        public string NormalOdds { get; protected set; }
        public string ChangedOdds { get; protected set; }
        public string UnboostedOdds { get; protected set; }
        public string NormalSelectionOdds { get; protected set; }
        public bool IsStateDisabled { get; private set; }
        public bool IsStateOddsChanged { get; private set; }
        public bool IsStateBoosted { get; private set; }
        public bool IsStateLoading { get; protected set; }
        public bool IsStateNormal { get; private set; }
        public bool IsStateParlayOutcomeNormal { get; private set; }
        public bool IsSuspended { get; private set; }
        public bool HasBeenSuspended { get; private set; }
        public bool IsClosed { get; set; }
        public DataStateEnum OddsChangeState { get; private set; }
        public Action UpdateButton { get; private set; }
        public List<string> OutcomeMessageKeys { get; }
        public int OddsChangeCount { get; set; }

        public string OddsToDisplay => ChangedOdds != null && IsStateOddsChanged ? ChangedOdds : NormalOdds;

        public bool CanShowRegularOdds => !IsStateBoosted && !IsStateLoading;

        /// <summary>
        /// A boosted price shows beside the regular one struck through, once loaded.
        /// </summary>
        public bool CanShowBoostedOdds => IsStateBoosted && !IsStateLoading;

        private decimal _unboostedTrueOdds;

        /// <summary>
        /// How much a boost raises the winnings, in whole percent (0 when no boost is applied).
        /// </summary>
        public int BetBoostPercentage => UnboostedOdds == null || _unboostedTrueOdds <= 1 ? 0
            : (int)Math.Round((TrueOdds - 1) / (_unboostedTrueOdds - 1) * 100 - 100);

        /// <summary>
        /// Switches these odds to another outcome (an alt line or a replaced pick).
        /// </summary>
        public void ReplaceOutcome(BaseSelectedOutcomeModel newSelectedOutcome, IBettingFeatureManagerHelper featureManagerHelper)
        {
            ChangedOdds = null;
            SetOutcome(newSelectedOutcome);
        }

        private void SetOutcome(BaseSelectedOutcomeModel selectedOutcome)
        {
            _selectedOutcome = selectedOutcome;
            if (selectedOutcome == null)
            {
                UpdateState();
                return;
            }

            TrueOdds = selectedOutcome.DecimalOdds;
            DisplayOdds = selectedOutcome.Odds;
            NormalOdds = DisplayOdds;
            NormalSelectionOdds = DisplayOdds;
            UnboostedOdds = selectedOutcome.UnboostedOutcome == null ? null : OddsConverter.GetOddsLabel(selectedOutcome.UnboostedOutcome);
            _unboostedTrueOdds = selectedOutcome.UnboostedOutcome?.oddsDecimal ?? 0m;
            UpdateState();
        }

        /// <summary>
        /// The pick's odds as the bookie now quotes them; a move is kept as a change to accept.
        /// </summary>
        public void UpdateOutcomeFromApiResponse(BaseSelectedOutcomeModel outcome)
        {
            if (outcome == null)
            {
                return;
            }

            UpdateEnterpriseOdds(outcome.Odds, outcome.DecimalOdds);
        }

        public void UpdateOutcomeFromApiResponse(OutcomeModel outcome)
        {
            if (outcome == null)
            {
                return;
            }

            UpdateEnterpriseOdds(OddsConverter.GetOddsLabel(outcome), outcome.oddsDecimal);
        }

        /// <summary>
        /// A boost shows the boosted price, the regular one struck through beside it.
        /// </summary>
        public void ApplyOddsBoost(decimal boostedTrueOdds, string boostedDisplayOdds)
        {
            UnboostedOdds = NormalOdds;
            _unboostedTrueOdds = TrueOdds;
            NormalOdds = boostedDisplayOdds;
            DisplayOdds = boostedDisplayOdds;
            TrueOdds = boostedTrueOdds;
            _inputStake?.SetNewOfferDecimalOdds(boostedTrueOdds);
            UpdateState();
        }

        public void RemoveOddsOrProfitBoost()
        {
            if (UnboostedOdds == null)
            {
                return;
            }

            NormalOdds = UnboostedOdds;
            DisplayOdds = UnboostedOdds;
            UnboostedOdds = null;
            UpdateState();
        }

        public void UpdateLoadingState(bool isLoading)
        {
            IsStateLoading = isLoading;
            UpdateState();
        }

        /// <summary>
        /// A same game parlay cut down to one selection is priced as that selection alone, so any
        /// boost of the combination no longer applies.
        /// </summary>
        public void SGPReducedToOneSelection()
        {
            RemoveOddsOrProfitBoost();
        }

        /// <summary>
        /// Stops listening for the odds of the selections the filters name as removed.
        /// </summary>
        public void UnsubscribeFromRemovedSelections(Func<string, bool> isOutcomeRemoved, Func<string, bool> isMarketRemoved)
        {
            foreach (var key in OutcomeMessageKeys.Where(key => isOutcomeRemoved(key) || isMarketRemoved(key)).ToList())
            {
                SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this, key);
                OutcomeMessageKeys.Remove(key);
            }
        }

        public void AcceptOddsChange()
        {
            if (ChangedOdds != null)
            {
                NormalOdds = DisplayOdds;
                NormalSelectionOdds = DisplayOdds;
                ChangedOdds = null;
                OddsChangeCount++;
            }
            UpdateState();
        }

        /// <summary>
        /// States are exclusive in priority order: disabled, odds changed, boosted, normal.
        /// </summary>
        protected void UpdateState()
        {
            var disabled = IsSuspended || IsClosed || _areDisabled;
            var oddsChanged = !disabled && ChangedOdds != null;
            var boosted = !disabled && !oddsChanged && UnboostedOdds != null;

            IsStateNormal = !boosted && !disabled && !oddsChanged;
            IsStateParlayOutcomeNormal = !disabled && !oddsChanged;
            IsStateBoosted = boosted;
            IsStateOddsChanged = oddsChanged;
            IsStateDisabled = disabled;

            // The minimized bar follows the odds by their name, so NormalOdds is told by name too.
            Device.BeginInvokeOnMainThread(() => { UpdateButton?.Invoke(); OnPropertyChanged(null); OnPropertyChanged(nameof(NormalOdds)); });
        }

        public void DisposeOdds()
        {
            OutcomeMessageKeys.ForEach(outcomeMessageKey => SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this, outcomeMessageKey));
            OutcomeMessageKeys.Clear();
        }

        public void SetOddsValidity(bool areValidOdds)
        {
            _areDisabled = !areValidOdds;
            UpdateState();
        }

        public void UpdateAvailability(bool isOfferOpen, bool? isOfferSuspended = null)
        {
            IsSuspended = isOfferSuspended ?? IsSuspended;
            if (IsSuspended)
            {
                HasBeenSuspended = true;
            }
            IsClosed = !isOfferOpen;
            _inputStake?.UpdateEnabledStatus(IsClosed, IsSuspended);
            UpdateState();
        }

        /// <summary>
        /// New odds from the wager service; a move in the true odds is kept as a change to accept,
        /// the same odds (in another format) are shown at once unless a change or boost is shown.
        /// </summary>
        public virtual void UpdateEnterpriseOdds(string displayOdds, decimal? trueOddsOptional)
        {
            if (trueOddsOptional != null && trueOddsOptional != TrueOdds && TrueOdds != 0)
            {
                OddsChangeState = trueOddsOptional > TrueOdds ? DataStateEnum.Increased : DataStateEnum.Decreased;
                ChangedOdds = displayOdds;
            }
            else if (NormalOdds == null || ChangedOdds == null && UnboostedOdds == null)
            {
                NormalOdds = displayOdds;
                NormalSelectionOdds = displayOdds;
            }

            DisplayOdds = displayOdds;
            TrueOdds = trueOddsOptional ?? TrueOdds;
            if (trueOddsOptional.HasValue)
            {
                _inputStake?.SetNewOfferDecimalOdds(trueOddsOptional.Value);
            }
            IsStateLoading = false;
            UpdateState();
        }

        public void UpdateButtonAction(Action updatePlaceBetButtonState)
        {
            UpdateButton = updatePlaceBetButtonState;
        }

        public virtual void UpdateWithSelectedOutcomes(List<BaseSelectedOutcomeModel> outcomes, List<SingleInParlay> singleInParlays)
        {
            _inputStake?.UpdateSelectedOutcomes(outcomes);
        }
    }
}
