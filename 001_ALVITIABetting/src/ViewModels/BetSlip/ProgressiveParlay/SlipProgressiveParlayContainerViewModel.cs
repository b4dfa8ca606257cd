/*
 * Keeps one progressive parlay entry on the bet slip in step with its
 * ProgressiveParlayOutcomeModel. From the model's selected outcomes it builds the stake input, the
 * odds view model, the SlipProgressiveParlayViewModel and one pick row per outcome, reusing
 * existing rows that have the same OutcomeId. It subscribes through MessagingCenter to a market
 * availability channel for each outcome's ProviderOfferId. Updates that arrive while bets are
 * validating mark picks as closed, suspended or normal, can swap in an eligible alternate line,
 * and then either request validation or show the parlay as unavailable. Removing a pick, filtering
 * invalid picks and replacing the list all go through UpdateSelectedOutcomes, which resubscribes
 * and rebuilds the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay
{
    public class SlipProgressiveParlayContainerViewModel : SlipBetContainerViewModel, IDisposable
    {
        private Inf.Native.Interfaces.INavigationContext _navigationContext;
        public ISlipOdds SlipOdds { get; private set; }
        public InputStakeViewModel InputStakeViewModel { get; private set; } // set only once
        private Betting.IBettingFeatureManagerHelper _featureManagerHelper;
        private readonly IBetSlipBetButtonActions _betSlipBetButtonActions;
        private IXamarinTracker _xamarinTracker;
        
        /// <summary>
        /// Shared outcome model; the selection list inside it is replaced only through
        /// UpdateSelectedOutcomes.
        /// </summary>
        public readonly ProgressiveParlayOutcomeModel ProgressiveParlayOutcome;

        public SlipProgressiveParlayContainerViewModel(
            ProgressiveParlayOutcomeModel progressiveParlayOutcome,
            Inf.Native.Interfaces.INavigationContext navigationContext,
            Betting.IBettingFeatureManagerHelper featureManagerHelper,
            IBetSlipBetButtonActions betSlipBetButtonActions,
            IXamarinTracker xamarinTracker)
        {
            _xamarinTracker = xamarinTracker;
            ProgressiveParlayOutcome = progressiveParlayOutcome;
            _navigationContext = navigationContext;
            _featureManagerHelper = featureManagerHelper;
            _betSlipBetButtonActions = betSlipBetButtonActions;
            
            // At this point SlipBetViewModel is still null, so ProgressiveParlayViewModel is null
            // and every row is newly created.
            List<ProgressiveParlayPickInfoViewModel> pickInfos = CreatePickInfoViewModels();
            CreateSlipBetViewModel(pickInfos);
            // The message handler reads ProgressiveParlayViewModel, so subscribing happens after
            // it exists.
            Subscribe();
            
            // Proposes removing the whole parlay, without awaiting it, and immediately
            // unsubscribes the slip bet from its offer channels. This container's own
            // MessagingCenter subscriptions are separate and are dropped by Unsubscribe.
            TrashCommand = new Command(() =>
            {
                _betSlipBetButtonActions.ProposeRemoveProgressiveParlayAsync();
                SlipBetViewModel.UnsubscribeFromOfferChannels();
            });
        }

        /// <summary>
        /// Each part is created only on the first call that finds it null. Later calls only refresh
        /// the stake input's selected outcomes, and pickInfos is used only when SlipBetViewModel is
        /// created.
        /// </summary>
        private void CreateSlipBetViewModel(List<ProgressiveParlayPickInfoViewModel> pickInfos)
        {
            if (InputStakeViewModel == null)
            {
                InputStakeViewModel = new InputStakeViewModel(_betSlipBetButtonActions.UpdatePlaceBetButtonState,
                    ProgressiveParlayOutcome.SelectedOutcomeModels.ToList(), BetTypeModels.ProgressiveParlay.EnterpriseKey);
            }
            
            // On the first call the outcomes are passed twice, once to the constructor and once
            // here; both use a fresh copy of the list.
            InputStakeViewModel.UpdateSelectedOutcomes(ProgressiveParlayOutcome.SelectedOutcomeModels.ToList());

            if (SlipOdds == null)
            {
                // The odds view model is bound to the same outcome model and stake input, and is
                // marked as progressive parlay.
                SlipOddsViewModel slipOddsViewModel = new SlipOddsViewModel(ProgressiveParlayOutcome, InputStakeViewModel, _betSlipBetButtonActions.UpdatePlaceBetButtonState, _featureManagerHelper) {IsProgressiveParlay = true};
                SlipOdds = slipOddsViewModel;
            }

            if (SlipBetViewModel == null)
            {
                SlipBetViewModel = new SlipProgressiveParlayViewModel(SlipOdds,
                    _navigationContext,
                    InputStakeViewModel,
                    pickInfos,
                    new ProgressiveParlayOption[0],
                    _featureManagerHelper,
                    _xamarinTracker);
            }
        }

        /// <summary>
        /// Builds one row per selected outcome, in order. A row whose OutcomeId matches an existing
        /// row is reused with its slip line, opacity and X button state intact; otherwise a new row
        /// is built from the outcome's labels, line and participant. Example: with three outcomes,
        /// only index 2 gets IsLastPick true.
        /// </summary>
        private List<ProgressiveParlayPickInfoViewModel> CreatePickInfoViewModels() => ProgressiveParlayOutcome.SelectedOutcomeModels.Select((selectedOutcome, i) =>
        {
            ProgressiveParlayPickInfoViewModel progressiveParlayPickInfoViewModel =
                ProgressiveParlayViewModel?.ProgressiveParlayPicks?.FirstOrDefault(it => it.OutcomeId == selectedOutcome.OutcomeId);
            if (progressiveParlayPickInfoViewModel != null)
            {
                // Recomputed because removing a pick can move a reused row into the last position.
                progressiveParlayPickInfoViewModel.IsLastPick = i == ProgressiveParlayOutcome.SelectedOutcomeModels.Count - 1;
                return progressiveParlayPickInfoViewModel;
            }
            return new ProgressiveParlayPickInfoViewModel(
                new SlipLineViewModel(
                    selectedOutcome.OutcomeLabel,
                    selectedOutcome.OutcomeModel.label,
                    selectedOutcome.OutcomeModel.line,
                    _betSlipBetButtonActions.UpdatePlaceBetButtonState,
                    selectedOutcome.OutcomeModel.participant
                ),
                selectedOutcome.OfferLabel,
                selectedOutcome.EventNameAndDate,
                selectedOutcome.OfferExtra,
                i == ProgressiveParlayOutcome.SelectedOutcomeModels.Count - 1,
                ((Native.Api.Bookie.Contracts.DKCRetirementContract)selectedOutcome.OfferEvent)?.EventGroupId,
                selectedOutcome.OutcomeId,
                selectedOutcome.ProviderOfferId
            );
        }).ToList();

        /// <summary>
        /// Callers are RemoveInvalidSelections and RemoveSelection, or outside code passing a whole
        /// new list.
        /// </summary>
        public void UpdateSelectedOutcomes(List<BaseSelectedOutcomeModel> newProgressiveParlayList)
        {
            // The order matters: channels of the old outcomes are dropped first, then the outcome
            // model is updated, because Subscribe and the row builder both read the new
            // SelectedOutcomeModels.
            Unsubscribe();
            ProgressiveParlayOutcome.UpdateSelectedOutcomes(newProgressiveParlayList);
            // Channels are subscribed again for the current outcomes only.
            Subscribe();
            // Rows are built after the model update so they match the new list, reusing rows from
            // the old view model where ids match.
            List<ProgressiveParlayPickInfoViewModel> pickInfos = CreatePickInfoViewModels();
            CreateSlipBetViewModel(pickInfos);
            // Because SlipBetViewModel already exists after the first build,
            // CreateSlipBetViewModel ignores pickInfos here, and the rows reach the view model
            // only through UpdatePicks.
            ProgressiveParlayViewModel?.UpdatePicks(pickInfos);
        }

        /// <summary>
        /// Returns a new list that holds the same row instances. It needs
        /// ProgressiveParlayViewModel to be non-null, or a NullReferenceException is thrown.
        /// </summary>
        public List<ProgressiveParlayPickInfoViewModel> GetToReceiptPicks() => ProgressiveParlayViewModel.ProgressiveParlayPicks.ToList();
        
        /// <summary>
        /// Null when SlipBetViewModel is null or is some other slip bet type.
        /// </summary>
        public SlipProgressiveParlayViewModel ProgressiveParlayViewModel => SlipBetViewModel as SlipProgressiveParlayViewModel;

        public bool IsProgressiveParlayVisible => ProgressiveParlayOutcome.IsValidProgressiveParlay;

        protected override void OnActionRequiredCard()
        {
            base.OnActionRequiredCard();
            // Runs after the base handler so that the copied flag holds the value it just set.
            ProgressiveParlayViewModel.IsInActionRequiredCard = IsInActionRequiredCard;
        }

        /// <summary>
        /// One channel per ProviderOfferId. Unsubscribing first leaves at most one handler per
        /// channel for this instance, even when Subscribe runs again or two outcomes share an offer
        /// id. Each message is handled once and checks every outcome.
        /// </summary>
        private void Subscribe()
        {
            if (ProgressiveParlayOutcome == null)
            {
                return;
            }
            foreach (BaseSelectedOutcomeModel selectedOutcome in ProgressiveParlayOutcome.SelectedOutcomeModels)
            {
                var marketUpdatedChannel = Api.Enterprise.SportsDataEventChannels.GetMarketAvailabilityChannel(selectedOutcome.ProviderOfferId);
                // just to be sure it's unsubscribed
                MessagingCenter.Unsubscribe<object, OfferAvailabilityModel>(this, marketUpdatedChannel);
                MessagingCenter.Subscribe<object, OfferAvailabilityModel>(this, marketUpdatedChannel, MarketUpdatedViaSportsDataApi);
            }
        }

        private void Unsubscribe()
        {
            // A null outcome model has nothing to unsubscribe. Only the channels of the current
            // outcomes are dropped.
            if (ProgressiveParlayOutcome == null)
            {
                return;
            }
            foreach (BaseSelectedOutcomeModel selectedOutcome in ProgressiveParlayOutcome.SelectedOutcomeModels)
            {
                var marketUpdatedChannel = Api.Enterprise.SportsDataEventChannels.GetMarketAvailabilityChannel(selectedOutcome.ProviderOfferId);
                MessagingCenter.Unsubscribe<object, OfferAvailabilityModel>(this, marketUpdatedChannel);
            }
        }

        void MarketUpdatedViaSportsDataApi(object sender, OfferAvailabilityModel model)
        {
            try
            {
                // Counters cover every pick with a row, not only the offer named in the message.
                int closedOffers = 0;
                int suspendedOffers = 0;
                // Messages are ignored unless the outcome model is in the ValidatingBets status.
                if (ProgressiveParlayOutcome.PlaceBetStatus != OutcomePlaceBetStatus.ValidatingBets)
                {
                    return;
                }
                foreach (BaseSelectedOutcomeModel selectedOutcome in ProgressiveParlayOutcome.SelectedOutcomeModels)
                {
                    var progressiveParlayPickInfo = ProgressiveParlayViewModel.ProgressiveParlayPicks?.FirstOrDefault(it => it.OutcomeId == selectedOutcome.OutcomeId);
                    if (progressiveParlayPickInfo is null)
                    {
                        // Outcomes without a matching row are skipped and are counted in neither
                        // counter.
                        continue;
                    }
                    // True only when the message concerns this outcome's own offer; null ids never
                    // match.
                    bool sameProviderOfferId = model?.ProviderOfferId != null && model?.ProviderOfferId == selectedOutcome.ProviderOfferId;
                    // Null when the message has no market or selections, or when no selection has
                    // this outcome's id.
                    SportsDataSelection sportsDataSelection = model?.SportsDataMarket?.Selections?.FirstOrDefault(it => it.Id == selectedOutcome.OutcomeId);
                    // The outcome's own market no longer lists its selection, so a selection whose
                    // OutcomeType equals the outcome's label is tried instead. The swap happens
                    // only if both the old and the new selection carry the eligible tag. The
                    // outcome model, the base model and the row (including its OutcomeId) are then
                    // updated, SelectedOutcomesChanged is raised, and the pick counts as no error.
                    if (sportsDataSelection == null && sameProviderOfferId && model?.SportsDataMarket != null)
                    {
                        SportsDataSelection alternateLineOverUnder = model?.SportsDataMarket?.Selections?.FirstOrDefault(it => selectedOutcome.OutcomeModel.label == it.OutcomeType);
                        bool alternateLineOverUnderIsPPEligible = alternateLineOverUnder?.Tags?.Contains(TagsConstants.PROGRESSIVE_PARLAY_ELIGIBLE_TAG) ?? false;
                        bool isSelectedPPEligible = selectedOutcome.OutcomeModel.Tags?.Contains(TagsConstants.PROGRESSIVE_PARLAY_ELIGIBLE_TAG) ?? false;

                        if (alternateLineOverUnder != null && alternateLineOverUnderIsPPEligible && isSelectedPPEligible)
                        {
                            selectedOutcome.OutcomeModel.UpdateOutcomeModel(alternateLineOverUnder, true, true);
                            selectedOutcome.UpdateBaseSelectedOutcomeModel(alternateLineOverUnder, selectedOutcome.OutcomeModel);
                            progressiveParlayPickInfo.UpdatePickDataWithLineChange(alternateLineOverUnder, selectedOutcome);
                            BettingApp.Instance.SelectedOutcomesChanged?.Invoke(this, new PropertyChangedEventArgs("Updated"));
                            continue;
                        }
                    }
                    
                    // With no selection, the offer is marked closed only when the message is about
                    // this outcome's offer; otherwise the earlier IsOfferOpen value decides. A
                    // closed pick is never also counted as suspended.
                    if (sportsDataSelection == null)
                    {
                        bool offerIsClosed = false;
                        progressiveParlayPickInfo.Opacity = 1f;
                        if (sameProviderOfferId)
                        {
                            selectedOutcome.OutcomeModel.IsOfferOpen = false;
                        }
                        if (!selectedOutcome.OutcomeModel.IsOfferOpen)
                        {
                            closedOffers++;
                            offerIsClosed = true;
                            progressiveParlayPickInfo.SlipLine.UpdateSelectionDataState(DataStateEnum.ErrorClosedOffer);
                        }
                        if (selectedOutcome.OutcomeModel.IsOfferSuspended && !offerIsClosed)
                        {
                            suspendedOffers++;
                            progressiveParlayPickInfo.SlipLine.UpdateSelectionDataState(DataStateEnum.Suspended);
                        }
                    }
                    else
                    {
                        bool hasError = false;
                        progressiveParlayPickInfo.Opacity = 1f;
                        selectedOutcome.OutcomeModel.IsOfferOpen = sportsDataSelection?.Tags?.Contains(TagsConstants.PROGRESSIVE_PARLAY_ELIGIBLE_TAG) ?? false;
                        if (!selectedOutcome.OutcomeModel.IsOfferOpen)
                        {
                            hasError = true;
                            closedOffers++;
                            progressiveParlayPickInfo.SlipLine.UpdateSelectionDataState(DataStateEnum.ErrorClosedOffer);
                        }

                        // model is not null here, because the selection was read from it.
                        selectedOutcome.OutcomeModel.IsOfferSuspended = (sportsDataSelection?.IsDisabled ?? false) || (sportsDataSelection?.Status?.Equals("Disabled") ?? false)
                                                                            || model.IsSuspended;
                        if (selectedOutcome.OutcomeModel.IsOfferSuspended)
                        {
                            // Closed takes precedence, so a pick that is both closed and suspended
                            // counts once and keeps the closed state.
                            if (!hasError)
                            {
                                suspendedOffers++;
                                progressiveParlayPickInfo.SlipLine.UpdateSelectionDataState(DataStateEnum.Suspended);
                            }
                            hasError = true;
                        }
                        if (!hasError)
                        {
                            // The Default state is set only when the pick is neither closed nor
                            // suspended.
                            progressiveParlayPickInfo.SlipLine.UpdateSelectionDataState(DataStateEnum.Default);
                        }
                    }
                }

                if (closedOffers == 0 && suspendedOffers == 0)
                {
                    // Validation is requested on a thread-pool task with a caller tag, and the
                    // handler does not wait for it.
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        _betSlipBetButtonActions.RequestValidateBets(CalculateBetsCaller
                            .SlipProgressiveParlayViewModel_UpdateProgressiveParlayPicksWithNewState);
                    });
                }

                // Example: 4 picks with 1 closed and 1 suspended gives 4 > 2, so the odds are
                // marked available and not suspended. With 3 closed and 1 suspended, the else
                // branch sets Loaded, calls UpdateAvailability(false, true), dims all rows and
                // resets them to Default. An empty list also takes the else branch, because 0 > 0
                // is false.
                int numberOfErrors = closedOffers + suspendedOffers;
                if (ProgressiveParlayOutcome.SelectedOutcomeModels.Count > numberOfErrors)
                {
                    ProgressiveParlayViewModel.SlipOdds?.UpdateAvailability(true, false);
                    _betSlipBetButtonActions.UpdatePlaceBetButtonState();
                }
                else
                {
                    ProgressiveParlayViewModel.ProgressiveParlayState = ProgressiveParlayLoadingState.Loaded;
                    ProgressiveParlayViewModel.SlipOdds?.UpdateAvailability(!(closedOffers > 0), suspendedOffers > 0);

                    ProgressiveParlayViewModel.ProgressiveParlayPicks.ForEach(item =>
                    {
                        item.Opacity = 0.35f;
                        // This overwrites the per-pick closed or suspended states set above.
                        item.SlipLine.UpdateSelectionDataState(DataStateEnum.Default);
                    });
                    _betSlipBetButtonActions.UpdatePlaceBetButtonState();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console and not rethrown; picks handled before the
                // failure keep their new states.
                Console.WriteLine(ex);
            }
        }

        public void RemoveInvalidSelections()
        {
            // Keeps only outcomes that are open, not suspended and tagged eligible. A null
            // OutcomeModel fails the property pattern, so that outcome is dropped.
            List<BaseSelectedOutcomeModel> eligibleSelectedOutcomes = ProgressiveParlayOutcome.SelectedOutcomeModels
                .Where(it => it.OutcomeModel is { IsOfferOpen: true, IsOfferSuspended: false } && it.OutcomeModel.Tags?.Contains(TagsConstants.PROGRESSIVE_PARLAY_ELIGIBLE_TAG) == true).ToList();
            UpdateSelectedOutcomes(eligibleSelectedOutcomes);
        }

        public void RemoveSelection(ProgressiveParlayPickInfoViewModel pickInfoViewModel)
        {
            // A null row or a null OutcomeId leaves everything unchanged.
            var outcomeId = pickInfoViewModel?.OutcomeId;
            if (outcomeId == null)
            {
                return;
            }
            
            // The view model is set to Loading before the rebuild, and every outcome with that id
            // is removed.
            ProgressiveParlayViewModel.ProgressiveParlayState = ProgressiveParlayLoadingState.Loading;
            List<BaseSelectedOutcomeModel> outcomes = ProgressiveParlayOutcome.SelectedOutcomeModels
                .Where(outcome => outcome.OutcomeId != outcomeId).ToList();
            UpdateSelectedOutcomes(outcomes);
        }

        public void AcceptLineChanges()
        {
            // Nothing is accepted unless both the view model and the outcome model exist.
            if (ProgressiveParlayViewModel == null || ProgressiveParlayOutcome == null)
            {
                return;
            }
            
            // Odds changes are accepted on the container's SlipOdds and on the view model's
            // SlipOdds; line changes on the view model's line and on every pick row's slip line.
            SlipOdds?.AcceptOddsChange();
            
            ProgressiveParlayViewModel.SlipLine?.AcceptLineChange();
            ProgressiveParlayViewModel.SlipOdds?.AcceptOddsChange();
            foreach (var pick in ProgressiveParlayViewModel.ProgressiveParlayPicks)
            {
                pick?.SlipLine?.AcceptLineChange();
            }
        }

        public void Reset()
        {
            // Clears the chosen reward by passing null, then drops the free bet and clears the
            // stake input.
            ProgressiveParlayViewModel?.SelectReward(null);
            InputStakeViewModel?.RemoveFreeBetAndClearInput();
        }

        public void Dispose()
        {
            // Only the MessagingCenter channels of the current outcomes are dropped; no other
            // parts are disposed.
            Unsubscribe();
        }
    }
}
