/*
 * Tracks the odds state of one bet slip selection after a new offer arrives. It starts from a copy
 * of the previous ISlipOdds, then applies the fresh true and display odds. Price updates, offer
 * availability and validity checks each feed flags that UpdateState folds into exactly one of four
 * states: normal, boosted, odds-changed or disabled. UpdateState then queues the button callback
 * and a refresh of all bindings on the main thread. AcceptOddsChange makes a pending price the
 * accepted one, and DisposeOdds removes the message subscriptions the instance inherited.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class NewOfferSlipOddsViewModel : BaseViewModel, ISlipOdds
    {
        /// <summary>
        /// Set by SetOddsValidity. It starts false and is not copied from the previous odds, so a
        /// new instance always begins valid.
        /// </summary>
        private bool _areDisabled;
        public decimal TrueOdds { get; private set; }
        public string DisplayOdds { get; private set; }
        public string NormalOdds { get; private set; }
        public string ChangedOdds { get; private set; }
        public string UnboostedOdds { get; private set; }

        public bool IsStateDisabled { get; private set; }

        public bool IsStateOddsChanged { get; private set; }

        public bool IsStateBoosted { get; private set; }

        public bool IsStateLoading => false;

        public bool IsStateNormal { get; private set; }
        public string NormalSelectionOdds { get; private set; }
        public bool IsStateParlayOutcomeNormal { get; private set; }
        
        public bool IsSuspended { get; private set; }
        public bool HasBeenSuspended { get; private set; }

        public bool IsClosed { get; private set; }

        public DataStateEnum OddsChangeState { get; private set; }

        public Action UpdateButton { get; private set; }

        /// <summary>
        /// Pending changed odds are shown only in the odds-changed state, so a disabled selection
        /// shows NormalOdds even while ChangedOdds is set.
        /// </summary>
        public string OddsToDisplay =>
            ChangedOdds != null && IsStateOddsChanged ? ChangedOdds : NormalOdds;

        public bool CanShowRegularOdds => !IsStateBoosted && !IsStateLoading;
        
        public List<string> OutcomeMessageKeys { get; private set; }
        
        
        public NewOfferSlipOddsViewModel(ISlipOdds previousSlipOdds, decimal newTrueOdds, string newDisplayOdds, Action updateButton)
        {
            OddsChangeCount = previousSlipOdds.OddsChangeCount;
            TrueOdds = previousSlipOdds.TrueOdds;
            DisplayOdds = previousSlipOdds.DisplayOdds;
            NormalOdds = previousSlipOdds.NormalOdds;
            NormalSelectionOdds = previousSlipOdds.NormalSelectionOdds;
            ChangedOdds = previousSlipOdds.ChangedOdds;
            UnboostedOdds = previousSlipOdds.UnboostedOdds;
            IsStateDisabled = previousSlipOdds.IsStateDisabled;
            IsStateOddsChanged = previousSlipOdds.IsStateOddsChanged;
            IsStateBoosted = previousSlipOdds.IsStateBoosted;
            IsStateNormal = previousSlipOdds.IsStateNormal;

            // Suspension, closed state and message keys carry over only from another instance of
            // this type. Any other previous odds start open and unsuspended, with keys taken from
            // a SlipOddsViewModel or left null.
            if (previousSlipOdds is NewOfferSlipOddsViewModel newOfferSlipOdds)
            {
                IsSuspended = previousSlipOdds.IsSuspended;
                HasBeenSuspended = previousSlipOdds.HasBeenSuspended;
                IsClosed = previousSlipOdds.IsClosed;

                OutcomeMessageKeys = newOfferSlipOdds.OutcomeMessageKeys;
            }
            else
            {
                IsSuspended = false;
                HasBeenSuspended = false;
                IsClosed = false;

                OutcomeMessageKeys = (previousSlipOdds as SlipOddsViewModel)?.OutcomeMessageKeys;
            }
            
            UpdateButton = updateButton;
            OddsChangeState = previousSlipOdds.OddsChangeState;

            // Runs after the copy so the new true odds are compared with the previous ones; for
            // example, previous 2.50 and new 3.00 marks Increased and stores newDisplayOdds as
            // ChangedOdds.
            UpdateEnterpriseOdds(newDisplayOdds, newTrueOdds);
        }

        public void AcceptOddsChange()
        {
            // Without a pending change this only recomputes state; with one, the current display
            // odds become the accepted price and OddsChangeCount goes up by one.
            if (ChangedOdds != null)
            {
                NormalOdds = DisplayOdds;
                NormalSelectionOdds = DisplayOdds;
                ChangedOdds = null;
                OddsChangeCount++;
            }
            UpdateState();
        }

        protected void UpdateState()
        {
            // Precedence is disabled, then odds changed, then boosted (an unboosted price is
            // present), then normal, so exactly one of the four flags is true.
            // IsStateParlayOutcomeNormal is true for both boosted and normal.
            var disabled = IsSuspended || IsClosed || _areDisabled;
            var oddsChanged = !disabled && ChangedOdds != null;
            var basicBoost = !disabled && !oddsChanged && UnboostedOdds != null;
            var normalSelection = !disabled && !oddsChanged;
            var normal = !basicBoost && !disabled && !oddsChanged;

            IsStateNormal = normal;
            IsStateParlayOutcomeNormal = normalSelection;
            IsStateBoosted = basicBoost;
            IsStateOddsChanged = oddsChanged;
            IsStateDisabled = disabled;
            
            // Passing null to OnPropertyChanged signals that every property changed, so bindings
            // re-read all state flags and odds.
            Device.BeginInvokeOnMainThread(() => { UpdateButton(); OnPropertyChanged(null);});
        }

        public void DisposeOdds()
        {
            OutcomeMessageKeys?.ForEach(outcomeMessageKey => SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this, outcomeMessageKey));
        }

        public int OddsChangeCount { get; set; }

        public void SetOddsValidity(bool areValidOdds)
        {
            _areDisabled = !areValidOdds;
            UpdateState();
        }
        
        public void UpdateAvailability(bool isOfferOpen, bool? isOfferSuspended)
        {
            // A null suspension value keeps the current one, and HasBeenSuspended stays true once
            // set, even after the offer resumes.
            IsSuspended = isOfferSuspended ?? IsSuspended;
            if (IsSuspended)
                HasBeenSuspended = true;
            IsClosed = !isOfferOpen;
            UpdateState();
        }
        
        public void UpdateEnterpriseOdds(string displayOdds, decimal? trueOddsOptional)
        {
            // A null or unchanged true price leaves ChangedOdds and OddsChangeState as they are,
            // but DisplayOdds is still replaced.
            if (trueOddsOptional != null && trueOddsOptional != TrueOdds)
            {
                if (trueOddsOptional > TrueOdds)
                    OddsChangeState = DataStateEnum.Increased;
                else
                    OddsChangeState = DataStateEnum.Decreased;
                ChangedOdds = displayOdds;
            }
            
            DisplayOdds = displayOdds;
            TrueOdds = trueOddsOptional ?? TrueOdds;
            UpdateState();
        }

        public void UpdateButtonAction(Action updatePlaceBetButtonState)
        {
            UpdateButton = updatePlaceBetButtonState;
        }

        public void UpdateWithSelectedOutcomes(List<BaseSelectedOutcomeModel> outcomes,
            List<SingleInParlay> singleInParlays)
        {
            // no-op for new offer
        }
    }
}
