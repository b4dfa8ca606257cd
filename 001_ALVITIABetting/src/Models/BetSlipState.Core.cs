using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.Api;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Modals.SameGameParlay;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// The bet slip: the picks the user selected (SelectedOutcomes), the bets built from them
    /// (BetSlipBindingContext: a single per pick or same game parlay, the parlay of the combinable
    /// picks with its round robins, the progressive parlay), the stake keyboard (BetSlipViewModel)
    /// and the place bet button. Every change of the picks rebuilds the bets and asks the wager
    /// service to price them again.
    /// </summary>
    public partial class BetSlipState : ISelectedOutcomesRepository, IBetSlipService, IBetSlipSelectionsService, IBetSlipBetButtonActions
    {
        /// <summary>
        /// The most picks the slip takes at once.
        /// </summary>
        public const int OBVORIO_MAX_SELECTED_OUTCOMES = 25;

        private readonly IBetSlipNavigator _betSlipNavigator;
        private readonly BetslipTrackingHelper _betslipTrackingHelper;
        private readonly OutcomesModule _outcomesModule;
        private readonly IBettingFeatureManagerHelper _featureManagerHelper;
        private readonly IAppStorage _appStorage;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly INavigationContext _navigationContext;
        private readonly IBookieApiClient _bookieApiClient;
        private readonly BetSlipApiClient _apiClient;
        private readonly IBettingPermissionsModule _bettingPermissionsModule;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IEventPusherClient _pusherClient;
        private readonly ISameGameParlayDataProcessingService _sameGameParlayDataProcessingService;
        private readonly ISameGameParlayReplaceSgpModal _sameGameParlayReplaceSgpModal;
        private readonly BetSlipStateHandlers _betSlipStateHandlers;
        private readonly SemaphoreSlim _proposeSemaphore = new SemaphoreSlim(1, 1);
        private readonly SemaphoreSlim _goToBetSlipSemaphore = new SemaphoreSlim(1, 1);
        private readonly CalculateBetsTask _calculateBetsTask;
        private CancellationTokenSource _openBetSlipCancellation;
        private bool _isPlacingBet;

        public BetSlipState(IBetSlipNavigator betSlipNavigator, BetslipTrackingHelper betslipTrackingHelper, OutcomesModule outcomesModule,
            IBettingFeatureManagerHelper featureManagerHelper, IAppStorage appStorage, IXamarinTracker xamarinTracker,
            INavigationContext navigationContext, IBookieApiClient bookieApiClient, BetSlipApiClient apiClient,
            IBettingPermissionsModule bettingPermissionsModule, IAuthenticationModule authenticationModule,
            IEventPusherClient pusherClient, BetSlipStateHandlers betSlipStateHandlers,
            ISameGameParlayDataProcessingService sameGameParlayDataProcessingService = null,
            ISameGameParlayReplaceSgpModal sameGameParlayReplaceSgpModal = null)
        {
            _betSlipNavigator = betSlipNavigator;
            _betslipTrackingHelper = betslipTrackingHelper;
            _outcomesModule = outcomesModule;
            _featureManagerHelper = featureManagerHelper;
            _appStorage = appStorage;
            _xamarinTracker = xamarinTracker;
            _navigationContext = navigationContext;
            _bookieApiClient = bookieApiClient;
            _apiClient = apiClient;
            _bettingPermissionsModule = bettingPermissionsModule;
            _authenticationModule = authenticationModule;
            _pusherClient = pusherClient;
            _betSlipStateHandlers = betSlipStateHandlers;
            _sameGameParlayDataProcessingService = sameGameParlayDataProcessingService;
            _sameGameParlayReplaceSgpModal = sameGameParlayReplaceSgpModal;

            BetSlipBindingContext = new BetSlipBindingContext
            {
                SingleBets = new List<SlipSingleBetContainerViewModel>(),
            };
            BetSlipBindingContext.PlaceBetButton = new SlipButtonViewModel(RemoveAllClosedAndSuspendedPicks, AcceptAllOddsChanges,
                PlaceBetsAction, LeaveInBetSlip, UpdatePlaceBetButtonState, AcceptAllLineChanges, false);
            BetSlipViewModel = new BetSlipViewModel(BetSlipBindingContext);
            _calculateBetsTask = new CalculateBetsTask(ValidateBets);
            // A switch of the odds format prices the picks again, shown in the new format.
            SafeMessagingCenter.Subscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(),
                (sender, oddsType) => RequestValidateBets(CalculateBetsCaller.BetSlipState_OddsDisplayPreferenceChanged));
        }

        #region Picks

        public List<BaseSelectedOutcomeModel> SelectedOutcomes { get; private set; } = new List<BaseSelectedOutcomeModel>();

        public IReadOnlyCollection<BaseSelectedOutcomeModel> ReadOnlySelectedOutcomes => SelectedOutcomes.AsReadOnly();

        public IReadOnlyCollection<SlipSingleBetContainerViewModel> ReadonlySgpSingleBetsViewModels =>
            (BetSlipBindingContext.SGPSingleBets ?? new List<SlipSingleBetContainerViewModel>()).AsReadOnly();

        public BetSlipBindingContext BetSlipBindingContext { get; }

        public BetSlipViewModel BetSlipViewModel { get; }

        private List<SlipSingleBetContainerViewModel> _singleBets => BetSlipBindingContext.SingleBets;

        private SlipParlayBetContainerViewModel _parlayBet => BetSlipBindingContext.ParlayBet;

        private ActionRequiredViewModel _actionRequiredCards => BetSlipBindingContext.ActionRequired;

        /// <summary>
        /// Quick parlay mode adds picks without opening the slip.
        /// </summary>
        public bool IsQuickParlayMode { get; set; }

        public string VisitorId { get; private set; }

        public void SetVisitorId(string visitorId) => VisitorId = visitorId;

        public Dictionary<string, string> SocialShareIdsLookup { get; private set; }

        public string ShareOrigin { get; private set; }

        public bool IsSocial { get; private set; }

        public bool ShareBetWithBettingGroups { get; private set; }

        /// <summary>
        /// A bonus a deep link asks to apply, and the picks it came with, kept until their bets
        /// are priced.
        /// </summary>
        public string BonusIdToAdd { get; private set; }

        public List<string> OutcomeIdsToAddBonus { get; private set; }

        /// <summary>
        /// Raised with the pick a quick bet should leave on the slip when the quick bet closes.
        /// </summary>
        public EventHandler<BaseSelectedOutcomeModel> QuickBetShouldAddToBetSlip { get; set; }

        public bool IsOutcomeSelected(string outcomeId, string ProviderEventId = null) =>
            SelectedOutcomes.Any(outcome => outcome.OutcomeId == outcomeId
                                            || (outcome.IsProgressiveParlay && (outcome as ProgressiveParlayOutcomeModel)?.SelectedOutcomeModels.Any(pick => pick.OutcomeId == outcomeId) == true));

        public bool IsPrePackSelected(string prePackId, List<string> prePackSelectionIds) =>
            SelectedOutcomes.Any(outcome => outcome.SGPModel?.SelectionsToAdd != null
                                            && outcome.SGPModel.SelectionsToAdd.All(selection => selection.PrePackId == prePackId)
                                            && outcome.SGPModel.SelectionsToAdd.Select(selection => selection.Id).OrderBy(id => id)
                                                .SequenceEqual((prePackSelectionIds ?? new List<string>()).OrderBy(id => id)));

        public int GetUniqueSelectionsCount() => GetUniqueSelectionsCountForSelectedSelections(SelectedOutcomes);

        /// <summary>
        /// A same game parlay counts each of its selections, a progressive parlay each of its
        /// picks; the same selection counts once.
        /// </summary>
        public int GetUniqueSelectionsCountForSelectedSelections(IReadOnlyCollection<BaseSelectedOutcomeModel> selectedOutcomeModels)
        {
            var ids = new HashSet<string>();
            foreach (var outcome in selectedOutcomeModels ?? Array.Empty<BaseSelectedOutcomeModel>())
            {
                if (outcome.SGPModel?.SelectionsToAdd != null)
                {
                    outcome.SGPModel.SelectionsToAdd.ForEach(selection => ids.Add(selection.Id));
                }
                else if (outcome is ProgressiveParlayOutcomeModel progressiveParlay)
                {
                    foreach (var pick in progressiveParlay.SelectedOutcomeModels)
                    {
                        ids.Add(pick.OutcomeId);
                    }
                }
                else if (outcome.OutcomeId != null)
                {
                    ids.Add(outcome.OutcomeId);
                }
            }

            return ids.Count;
        }

        /// <summary>
        /// Picks that can still be bet on: not closed or suspended.
        /// </summary>
        public int NumberOfValidOutcomes() =>
            BetSlipBindingContext.GetAllBets()?.Count(bet => bet.SlipBetViewModel?.SlipOdds?.IsClosed != true
                                                             && bet.SlipBetViewModel?.SlipOdds?.IsSuspended != true
                                                             && !(bet is SlipParlayBetContainerViewModel)) ?? 0;

        public HashSet<string> GetSelectedMarketIds() =>
            SelectedOutcomes.Where(outcome => outcome.SGPModel == null && outcome.ProviderOfferId != null)
                .Select(outcome => outcome.ProviderOfferId).ToHashSet();

        /// <summary>
        /// Adds a pick; a pick from a market already on the slip takes the place of the old one.
        /// </summary>
        public void ProposeAddition(BaseSelectedOutcomeModel model, bool forcePreemptive = false)
        {
            if (model == null || IsOutcomeSelected(model.OutcomeId, model.EventId))
            {
                return;
            }

            if (GetUniqueSelectionsCount() + 1 > OBVORIO_MAX_SELECTED_OUTCOMES)
            {
                _betSlipStateHandlers?.MaxSelectedOutcomesReached?.Invoke(this, new PropertyChangedEventArgs(OBVORIO_MAX_SELECTED_OUTCOMES.ToString()));
                return;
            }

            var sameMarket = SelectedOutcomes.Where(outcome => outcome.SGPModel == null && !outcome.IsProgressiveParlay
                                                                && outcome.ProviderOfferId != null
                                                                && outcome.ProviderOfferId == model.ProviderOfferId).ToList();
            AddOrReplacePick(model, sameMarket);
            // With quick bet on a lone pick raises no bar: the slip opens on it, on the main thread,
            // unless a removal cancels the opening first.
            if (SelectedOutcomes.Count == 1 && model.SGPModel == null && !IsQuickParlayMode && IsQuickBetEnabled())
            {
                CancelOpenBetSlip();
                var cancellation = _openBetSlipCancellation.Token;
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _betSlipNavigator.OpenBetSlip(this, true, cancellation));
            }
        }

        /// <summary>
        /// Puts the pick on the slip in place of the given ones and rebuilds the bets.
        /// </summary>
        public void AddOrReplacePick(BaseSelectedOutcomeModel selectionToAdd, IList<BaseSelectedOutcomeModel> selectionsToRemove)
        {
            foreach (var selection in selectionsToRemove ?? Array.Empty<BaseSelectedOutcomeModel>())
            {
                SelectedOutcomes.Remove(selection);
            }

            SelectedOutcomes.Add(selectionToAdd);
            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeAdditionPrivate, true, RemoveAllPicksStrategy.FromClearAllButton);
        }

        public void ProposeRemoval(string outcomeId)
        {
            var model = SelectedOutcomes.FirstOrDefault(outcome => outcome.OutcomeId == outcomeId);
            if (model != null)
            {
                ProposeRemoval(model);
            }
        }

        public void ProposeRemoval(BaseSelectedOutcomeModel model, bool forcePreemptive = false)
        {
            if (model == null || !SelectedOutcomes.Remove(model))
            {
                return;
            }

            if (model.SGPModel != null)
            {
                _sameGameParlayDataProcessingService?.TryRemoveFromCache(model.SGPModel);
            }

            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeRemoval, true, RemoveAllPicksStrategy.FromClearAllButton);
        }

        public bool ProposeAdditionNewSGP(BaseSelectedOutcomeModel sgpOutcomeModel, bool isFromEventPageQuickSgp) =>
            ProposeAdditionNewSGP(sgpOutcomeModel, isFromEventPageQuickSgp, true, null, null);

        /// <summary>
        /// Adds a same game parlay; one for the same event, or the one it replaces, leaves the slip.
        /// </summary>
        public bool ProposeAdditionNewSGP(BaseSelectedOutcomeModel sgpOutcomeModel, bool isFromEventPageQuickSgp = false,
            bool shouldRecallCalculateBets = true, Action sameGameParlayWebViewCallback = null,
            BaseSelectedOutcomeModel oldOutcomeModelToBeReplaced = null)
        {
            if (sgpOutcomeModel?.SGPModel == null)
            {
                return false;
            }

            if (oldOutcomeModelToBeReplaced != null)
            {
                SelectedOutcomes.Remove(oldOutcomeModelToBeReplaced);
            }

            SelectedOutcomes.RemoveAll(outcome => outcome.SGPModel != null && outcome.SGPModel.Id == sgpOutcomeModel.SGPModel.Id);
            SelectedOutcomes.Add(sgpOutcomeModel);
            _sameGameParlayDataProcessingService?.TryAddToCache(sgpOutcomeModel.SGPModel);
            if (shouldRecallCalculateBets)
            {
                UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeAdditionNewSGP, true, RemoveAllPicksStrategy.FromClearAllButton);
            }

            sameGameParlayWebViewCallback?.Invoke();
            return true;
        }

        /// <summary>
        /// Takes off the slip the same game parlay with the given id on the event, or every one on
        /// the event when the id is null.
        /// </summary>
        public void ProposeSGPReplacement(string sgpId, string providerEventId, bool shouldRecallCalculateBets = true)
        {
            var removed = SelectedOutcomes.RemoveAll(outcome => outcome.SGPModel != null
                                                                && outcome.SGPModel.ProviderEventId == providerEventId
                                                                && (sgpId == null || outcome.SGPModel.Id == sgpId));
            if (removed > 0 && shouldRecallCalculateBets)
            {
                UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeSGPReplacement, true, RemoveAllPicksStrategy.FromClearAllButton);
            }
        }

        public void RemoveSGPByOutcomeModel(BaseSelectedOutcomeModel model)
        {
            if (model != null && SelectedOutcomes.Remove(model))
            {
                _sameGameParlayDataProcessingService?.TryRemoveFromCache(model.SGPModel);
                UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeRemoval, true, RemoveAllPicksStrategy.FromClearAllButton);
            }
        }

        public void ProposeUpdateProgressiveParlay(BaseSelectedOutcomeModel selectedOutcomeModel)
        {
            if (selectedOutcomeModel == null)
            {
                return;
            }

            AddMultipleProgressiveParlayPicksAtOnce(new List<BaseSelectedOutcomeModel> { selectedOutcomeModel });
        }

        private void UpdateSelectedOutcomes(List<BaseSelectedOutcomeModel> selectedOutcomeModels)
        {
            SelectedOutcomes.Clear();
            SelectedOutcomes.AddRange(selectedOutcomeModels ?? new List<BaseSelectedOutcomeModel>());
            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_UpdateSelectedOutcomesAfterReplacement, true, RemoveAllPicksStrategy.FromClearAllButton);
        }

        /// <summary>
        /// Rebuilds the bets from the picks: a single per pick (kept when it already stands, so
        /// its stake stays), the parlay of the combinable picks, and drops the bets of picks that
        /// left. Then the slip is priced again, and listeners are told.
        /// </summary>
        private void UpdateSelectedOutcomes(CalculateBetsCaller caller, bool clearErrors, RemoveAllPicksStrategy removeAllState)
        {
            var singles = BetSlipBindingContext.SingleBets;
            foreach (var single in singles.ToList())
            {
                var slipSingle = single.GetSlipSingle();
                if (!SelectedOutcomes.Contains(slipSingle.SelectedOutcomeModel))
                {
                    singles.Remove(single);
                    slipSingle.Dispose();
                    _betSlipNavigator?.RemoveFromBetSlipStack(slipSingle.SingleInStackId);
                }
            }

            foreach (var outcome in SelectedOutcomes.Where(outcome => !outcome.IsProgressiveParlay))
            {
                if (singles.Any(single => single.GetSlipSingle().SelectedOutcomeModel == outcome))
                {
                    continue;
                }

                var container = new SlipSingleBetContainerViewModel(CreateSlipSingle(outcome));
                singles.Add(container);
                _betSlipNavigator?.AddToBetSlipStack(container);
            }

            if (SelectedOutcomes.Count == 0)
            {
                _sameGameParlayDataProcessingService?.TryRemoveAllData(removeAllState);
            }

            UpdateParlay();
            BetSlipBindingContext.OnPropertyChanged(nameof(BetSlipBindingContext.SingleBets));
            BettingApp.Instance?.SelectedOutcomesChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedOutcomes)));
            SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            _outcomesModule?.SaveOutcomesForNextSession(SelectedOutcomes.Where(outcome => outcome.SGPModel == null && !outcome.IsProgressiveParlay).ToList());
            UpdatePlaceBetButtonState();

            // A placement reads the cards of its failed bets after it removes the picks.
            if (clearErrors && !_isPlacingBet)
            {
                BetSlipBindingContext.TempActionRequiredStore?.Clear();
            }

            RequestValidateBets(caller);
        }

        /// <summary>
        /// A single pick goes through ProposeAddition; true means the caller should not open the
        /// slip (the pick was not added).
        /// </summary>
        private bool ProposeAdditionPrivate(BaseSelectedOutcomeModel model)
        {
            var countBefore = SelectedOutcomes.Count;
            ProposeAddition(model);
            return SelectedOutcomes.Count == countBefore;
        }

        /// <summary>
        /// Several picks at once, priced together once they are all on the slip.
        /// </summary>
        private void AddMultiplePicksAtOnce(List<BaseSelectedOutcomeModel> picks)
        {
            foreach (var pick in picks ?? new List<BaseSelectedOutcomeModel>())
            {
                if (pick != null && !IsOutcomeSelected(pick.OutcomeId, pick.EventId)
                    && GetUniqueSelectionsCount() < OBVORIO_MAX_SELECTED_OUTCOMES)
                {
                    SelectedOutcomes.Add(pick);
                }
            }

            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_AddMultiplePicksAtOnce, true, RemoveAllPicksStrategy.FromClearAllButton);
        }

        /// <summary>
        /// A same game parlay changed its selections: the slip is saved and priced again.
        /// </summary>
        private void UpdateOutcomesOnSgpChange(CalculateBetsCaller caller, bool shouldSaveSgps)
        {
            if (shouldSaveSgps)
            {
                UpdateSGPSavedState();
            }

            UpdateSelectedOutcomes(caller, false, RemoveAllPicksStrategy.FromClearAllButton);
        }

        private void DisposeProgressiveParlayBet()
        {
            var progressiveParlay = BetSlipBindingContext.ProgressiveParlayBet;
            if (progressiveParlay == null)
            {
                return;
            }

            progressiveParlay.SlipBetViewModel?.UnsubscribeFromOfferChannels();
            BetSlipBindingContext.ProgressiveParlayBet = null;
        }

        /// <summary>
        /// With the last pick gone there is nothing left to show, so the slip closes.
        /// </summary>
        private async Task CloseBetslipOnLastSelectionRemoved()
        {
            if (SelectedOutcomes.Count == 0)
            {
                await _betSlipNavigator.CloseBetSlip();
            }
        }

        private SlipSingleViewModel CreateSlipSingle(BaseSelectedOutcomeModel outcome)
        {
            var inputStake = new InputStakeViewModel(UpdatePlaceBetButtonState, new List<BaseSelectedOutcomeModel> { outcome });
            var slipOdds = new SlipOddsViewModel(outcome, inputStake, UpdatePlaceBetButtonState, _featureManagerHelper);
            var slipLine = new SlipLineViewModel(outcome.OutcomeLabel, outcome.OutcomeLabel, outcome.OutcomeModel?.line,
                UpdatePlaceBetButtonState, outcome.OutcomeModel?.participant);
            if (outcome.SGPModel != null)
            {
                return new SlipSameGameParlayViewModel(outcome, outcome.SGPModel, slipOdds, inputStake, _pusherClient, _featureManagerHelper, slipLine);
            }

            return new SlipSingleViewModel(outcome, slipOdds, inputStake, _pusherClient, _featureManagerHelper, slipLine);
        }

        /// <summary>
        /// Two or more combinable picks make a parlay; with fewer it leaves the slip.
        /// </summary>
        private void UpdateParlay()
        {
            var combinable = BetSlipBindingContext.SingleBetsForCombo ?? new List<SlipSingleBetContainerViewModel>();
            var outcomes = combinable.Select(single => single.GetSlipSingle().SelectedOutcomeModel).ToList();
            if (outcomes.Count < 2)
            {
                BetSlipBindingContext.ParlayBet?.SlipParlayViewModel?.UnsubscribeFromOfferChannels();
                BetSlipBindingContext.ParlayBet = null;
                return;
            }

            var singlesInParlay = combinable.Select(single => new SingleInParlay(single.GetSlipSingle(), single.GetSlipSingle().SlipOdds)).ToList();
            if (BetSlipBindingContext.ParlayBet == null)
            {
                BetSlipBindingContext.ParlayBet = new SlipParlayBetContainerViewModel(outcomes, UpdatePlaceBetButtonState, null,
                    singlesInParlay, _pusherClient, _featureManagerHelper, _appStorage, true);
            }
            else
            {
                BetSlipBindingContext.ParlayBet.UpdateParlayWithNewData(outcomes, singlesInParlay,
                    BetSlipBindingContext.ParlayBet.SlipParlayViewModel.AreRoundRobinsAvailable);
            }
        }

        #endregion

        #region Pricing and the place bet button

        public bool IsPlacingBet() => _isPlacingBet;

        private CancellationTokenSource _validateCancellation = new CancellationTokenSource();

        /// <summary>
        /// Drops the answer of a pricing still under way; the next request prices afresh.
        /// </summary>
        private void CancelValidate()
        {
            _validateCancellation.Cancel();
            _validateCancellation = new CancellationTokenSource();
        }

        /// <summary>
        /// Prices the slip, at most as often as the rate limit lets.
        /// </summary>
        public void RequestValidateBets(CalculateBetsCaller caller, CancellationToken cancellationToken = default)
        {
            _calculateBetsTask.Run(caller, cancellationToken == default ? _validateCancellation.Token : cancellationToken).DKHandleExceptionDefault();
        }

        /// <summary>
        /// Asks the wager service to price the bets on the slip and applies the answer to them:
        /// odds, limits, which picks combine, round robins, teasers and the rewards each bet can take.
        /// </summary>
        public async Task ValidateBets(CalculateBetsCaller caller, CancellationToken cancellationToken) =>
            await ValidateBets(caller, false, cancellationToken);

        public async Task<BetValidationModels> ValidateBets(CalculateBetsCaller caller, bool isRecall, CancellationToken cancellationToken = default)
        {
            if (SelectedOutcomes.Count == 0 || _apiClient == null)
            {
                return null;
            }

            var request = BetSlipStateUtil.GenerateValidateBetRequestModel(BetSlipBindingContext);
            var validation = await _apiClient.ValidateBets(request, BetSlipBindingContext, _authenticationModule?.IsLoggedIn == true, caller, isRecall);
            if (cancellationToken.IsCancellationRequested || validation == null)
            {
                return validation;
            }

            ApplyRoundRobins(validation.BetOptions);
            // The parlay offers the teasers the pricing named for its picks (not while it waits, as for round robins).
            if (BetSlipBindingContext.ParlayBet != null && validation.BetOptions != null)
            {
                BetSlipBindingContext.ParlayBet.AreTeasersAvailable = validation.AreTeasersAvailable;
                await BetSlipBindingContext.ParlayBet.SetAvailableTeasers(validation.AvailableTeasers);
            }

            UpdatePlaceBetButtonState();
            // Each priced bet offers the rewards the pricing named for it.
            var pricedBets = (validation.SingleValidationModels ?? new List<BetValidationModel>()).Append(validation.ParlayValidationModel);
            foreach (var pricedBet in pricedBets.Where(bet => bet?.SlipBetContainerViewModel?.SlipBetViewModel != null))
            {
                await pricedBet.SlipBetContainerViewModel.SlipBetViewModel.LoadRewards(pricedBet, pricedBet.CombinationCount);
            }

            return validation;
        }

        /// <summary>
        /// The parlay offers a round robin for each option the pricing named; one already on the
        /// slip for the same bet keeps its stake and takes the new price.
        /// </summary>
        private void ApplyRoundRobins(List<SlipRoundRobinModel> options)
        {
            var parlay = BetSlipBindingContext.ParlayBet;
            if (parlay == null || options == null)
            {
                return;
            }

            var shown = parlay.SlipParlayViewModel.RoundRobinViewModels ?? new List<SlipRoundRobinBetContainerViewModel>();
            parlay.SlipParlayViewModel.RoundRobinViewModels = options.Select(option =>
            {
                var roundRobin = shown.FirstOrDefault(existing => existing.IsForSameBet(option));
                if (roundRobin != null)
                {
                    roundRobin.GetSlipRoundRobin().UpdateModel(option);
                    return roundRobin;
                }

                var outcomes = parlay.SlipParlayViewModel.SelectedOutcomeModels;
                var stake = new InputStakeViewModel(UpdatePlaceBetButtonState, outcomes) { CalculateToPayAmount = option.CalculateToPayAmount };
                // The odds start unpriced: the round robin seeds them with its own price, not the legs' product.
                var odds = new SlipParlayOddsViewModel(new List<BaseSelectedOutcomeModel>(), stake, UpdatePlaceBetButtonState, _featureManagerHelper, parlay.SinglesInParlay);
                return new SlipRoundRobinBetContainerViewModel(new SlipRoundRobinViewModel(option, stake, outcomes, odds, _pusherClient, _featureManagerHelper), parlay);
            }).ToList();
            parlay.SlipParlayViewModel.AreRoundRobinsAvailable = options.Count > 0;
        }

        public void UpdatePlaceBetButtonState()
        {
            var button = BetSlipBindingContext?.PlaceBetButton;
            if (button == null)
            {
                return;
            }

            BetSlipStateUtil.UpdateSlipButton(button, BetSlipBindingContext.SingleBets, BetSlipBindingContext.ParlayBet,
                BetSlipBindingContext.ParlayBet?.SlipParlayViewModel?.RoundRobinViewModels, BetSlipBindingContext.ProgressiveParlayBet,
                _authenticationModule?.IsLoggedIn == true, BettingApp.Instance?.UserSettingsModule?.GetOddsChangeAction());
        }

        private void LeaveInBetSlip()
        {
            IsQuickParlayMode = false;
        }

        /// <summary>
        /// The pick a quick bet leaves on the slip: the only pick, when there is one.
        /// </summary>
        public BaseSelectedOutcomeModel GetOutcomeToAddFromQuickBet(bool shouldLeaveInBetSlip = false) =>
            SelectedOutcomes.Count == 1 ? SelectedOutcomes[0] : null;

        #endregion

        #region Placing

        /// <summary>
        /// The place bet button's action: places the bets it holds, one placement at a time.
        /// </summary>
        public async void PlaceBetsAction(PlaceBetRequestModel betsToPlace, SlipButtonViewModel slipButtonViewModel)
        {
            if (_isPlacingBet || betsToPlace == null)
            {
                return;
            }

            _isPlacingBet = true;
            BettingApp.Instance.IsPlacingBet = true;
            try
            {
                await PerformPlaceBets(betsToPlace, slipButtonViewModel);
            }
            catch (Exception e)
            {
                e.Track();
            }
            finally
            {
                _isPlacingBet = false;
                BettingApp.Instance.IsPlacingBet = false;
            }
        }

        private void UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus status)
        {
            BetSlipBindingContext.GetAllBets()?.ForEach(bet => bet.SlipBetViewModel?.UpdateStatusOfSelectedOutcomes(status));
        }

        /// <summary>
        /// A parlay being placed takes no new picks until the placement ends.
        /// </summary>
        private void SetLockedStateForTheParlay(PlaceBetRequestModel betsToPlace, bool isLocked)
        {
            var parlay = BetSlipBindingContext.ParlayBet?.SlipParlayViewModel;
            if (parlay != null && betsToPlace?.SlipBetContainers?.Contains(BetSlipBindingContext.ParlayBet) == true)
            {
                parlay.IsLockedToUpdates = isLocked;
            }
        }

        /// <summary>
        /// False when the placement stopped before any bet reached the wager service (not signed
        /// in, no permission, a deposit left open).
        /// </summary>
        private static bool WasBetPlacementAttempted(MultiplePlaceBetResponses betsResponse) =>
            betsResponse != null && (betsResponse.SuccessfulBets != null || betsResponse.FailedBets != null
                                     || betsResponse.FailedPlacedBets != null || betsResponse.DelayedBets != null);

        /// <summary>
        /// The card for a bet the wager service turned down, built from the error it gave.
        /// </summary>
        private ActionRequiredCardViewModel CreateActionRequiredCard(ResponseBetModel failedBet)
        {
            if (failedBet?.SlipBetContainerViewModel == null)
            {
                return null;
            }

            var tracking = new FailedBetTrackingModel
            {
                BetId = failedBet.BetId,
                ErrorString = failedBet.ErrorString,
                DeclineReasonName = failedBet.DeclineReasonName,
                DeclineReasonDescription = failedBet.DeclineReasonDescription,
                WaitingBetId = failedBet.WaitingBetId,
            };
            return BetSlipStateUtil.GetActionRequiredCard(failedBet.Error ?? BetErrorStatusModels.UnknownError, failedBet.SlipBetContainerViewModel,
                tracking, _sameGameParlayDataProcessingService, BettingApp.Instance.NotEnoughFundsHelper, new ActionRequiredCardService(_authenticationModule));
        }

        private ActionRequiredCardViewModel CreateActionRequiredCard(PlacedBetModel failedBet, bool isAfterDelay)
        {
            if (failedBet?.SlipBetContainerViewModel == null)
            {
                return null;
            }

            var tracking = new FailedBetTrackingModel
            {
                BetId = failedBet.BetId,
                StatusString = failedBet.StatusString,
                DeclineReasonName = failedBet.DeclineReasonName,
                DeclineReasonDescription = failedBet.DeclineReasonDescription,
                WaitingBetId = failedBet.WaitingBetId,
            };
            return BetSlipStateUtil.GetActionRequiredCard(failedBet.ErrorStatus ?? BetErrorStatusModels.UnknownError, failedBet.SlipBetContainerViewModel,
                tracking, _sameGameParlayDataProcessingService, BettingApp.Instance.NotEnoughFundsHelper, new ActionRequiredCardService(_authenticationModule),
                failedBet.PlacedBet?.BetBoost, isAfterDelay);
        }

        /// <summary>
        /// Cards whose bets went through this time leave the list.
        /// </summary>
        private static void RemoveSucessfulBetsFromActionRequiredCard(List<PlacedBetModel> successfulBets,
            ObservableCollection<ActionRequiredCardViewModel> actionRequiredCards)
        {
            if (successfulBets == null || actionRequiredCards == null)
            {
                return;
            }

            foreach (var card in actionRequiredCards.Where(card => successfulBets.Any(bet => bet.SlipBetContainerViewModel == card.SlipBetContainer)).ToList())
            {
                card.CardStatus = ActionRequiredCardViewModel.Status.Completed;
                actionRequiredCards.Remove(card);
            }
        }

        private static Task HandleNavigationTaskOnDevice(Task navigationTask) => navigationTask ?? Task.CompletedTask;

        public async Task LaunchReceipt(int successfulBetsCount, int selectedPicksBetCount, List<object> receiptItems,
            List<BaseSelectedOutcomeModel> successfulOutcomes, bool isFlashBet, SocialReceiptModel socialReceiptModel,
            RAFOfferResponse rafOffer)
        {
            if (successfulBetsCount == 0 || receiptItems == null || receiptItems.Count == 0)
            {
                return;
            }

            var receipt = new ReceiptPageViewModel(successfulBetsCount, selectedPicksBetCount, receiptItems, successfulOutcomes, isFlashBet);
            await _betSlipNavigator.OpenReceipt(receipt, GetRAFOfferForBet, socialReceiptModel);
        }

        public async Task LaunchActionRequiredCards(ObservableCollection<ActionRequiredCardViewModel> actionRequiredCards)
        {
            BetSlipBindingContext.ActionRequired = new ActionRequiredViewModel(actionRequiredCards, _appStorage);
            await _betSlipNavigator.OpenActionRequiredCards(this);
        }

        #endregion

        #region Blurbs and toasts

        /// <summary>
        /// Each pick gets the blurb its market has, if any.
        /// </summary>
        private async Task UpdateBlurbsAsync(IReadOnlyCollection<BaseSelectedOutcomeModel> picks)
        {
            var marketIds = picks?.Where(pick => pick.SGPModel == null && pick.ProviderOfferId != null)
                .Select(pick => pick.ProviderOfferId).Distinct().ToList();
            if (marketIds == null || marketIds.Count == 0 || _apiClient == null)
            {
                return;
            }

            var blurbs = await _apiClient.GetBlurbs(marketIds) ?? new List<Api.Wager.Contracts.BlurbResponse>();
            foreach (var pick in picks)
            {
                var blurb = blurbs.FirstOrDefault(it => !it.IsRemoved && it.MarketId == pick.ProviderOfferId);
                if (blurb != null)
                {
                    pick.BlurbId = blurb.Id;
                }
            }
        }

        private async Task UpdateSgpBlurbsAsync(SameGameParlayModel sameGameParlayModel)
        {
            if (sameGameParlayModel?.SelectionsToAdd == null || _apiClient == null)
            {
                return;
            }

            var blurbs = await _apiClient.GetBlurbsForSgp(sameGameParlayModel) ?? new List<Api.Wager.Contracts.BlurbResponse>();
            foreach (var selection in sameGameParlayModel.SelectionsToAdd)
            {
                var blurb = blurbs.FirstOrDefault(it => !it.IsRemoved && it.MarketId == selection.MarketId);
                if (blurb != null)
                {
                    selection.BlurbId = blurb.Id;
                    selection.BlurbText = blurb.Text;
                }
            }
        }

        private static void DisplayProgressiveParlayToast(ProgressiveParlayToastReason toastReason)
        {
            var message = toastReason switch
            {
                ProgressiveParlayToastReason.NonCombinableSameGame => Strings.ProgressiveParlay_Toast_NonCombinableSameGame,
                ProgressiveParlayToastReason.NonCombinable => Strings.ProgressiveParlay_Toast_NonCombinable,
                ProgressiveParlayToastReason.MaxPPSelections => Strings.ProgressiveParlay_Toast_MaxPPSelections,
                ProgressiveParlayToastReason.MaxSelectionsFullBetslip => Strings.ProgressiveParlay_Toast_MaxSelectionsFullBetslip,
                _ => null,
            };
            if (message != null)
            {
                ALVITIA.Native.Utilities.ToastMessageUtil.ShortToast(message);
            }
        }

        #endregion

        #region Opening the slip

        public async void TryOpenBetSlip()
        {
            await _betSlipNavigator.OpenBetSlip(this, SelectedOutcomes.Count == 1);
        }

        private void CancelOpenBetSlip()
        {
            _openBetSlipCancellation?.Cancel();
            _openBetSlipCancellation = new CancellationTokenSource();
        }

        /// <summary>
        /// Quick bet as the minimized bar reads it: off in the bar's experiment group, else the
        /// override, the stored setting, then the feature.
        /// </summary>
        private bool IsQuickBetEnabled() =>
            !FeatureManager.IsSBSmartBetslipQuickBetExperimentMinimizedBetslipGroup()
            && (FeatureManager.IsFeatureSetToExperiment(FeatureSwitchManager.SB_Override_QuickBet_Setting_Enabled) ? FeatureManager.IsOverrideQuickBetSettingEnabled()
                : _appStorage.ContainsSetting(AppStorageSettingKey.QuickBetEnabled) ? _appStorage.GetSetting<bool>(AppStorageSettingKey.QuickBetEnabled)
                : FeatureManager.IsQuickBetEnabled(true));

        #endregion
    }
}
