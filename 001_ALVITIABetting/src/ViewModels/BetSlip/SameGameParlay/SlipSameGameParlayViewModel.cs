/*
 * Runs the bet-slip card for a same-game parlay. It keeps the pick view models in SGPPicks in step
 * with the parlay model and asks the shared bet-slip state to validate and price the combination.
 * It then applies the priced result to the odds, the stake input, the boost views and the rewards.
 * Changes arrive through messaging-center subscriptions and pusher channels set up in the
 * constructor and SetupOfSgp. Add and remove flows sit between StartSGPLoading and
 * FinishSGPLoading, which disable and re-enable the picks, the add-picks button and the stake.
 * Removal reads _wasSGPCreated after validation; StartValidateSelectionsAndCalculateOdds sets it
 * to true and HandleCalculateBetsResponse clears it on a null or error response.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Betting.Api.Enterprise.Selections.Contracts;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels.Interfaces;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Views;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Button = ALVITIA.Native.Arena.Button;
using Label = ALVITIA.Native.Arena.Label;
using Timer = System.Timers.Timer;

namespace ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay
{
    /// <summary>
    /// Extends the single-bet card with a list of parlay picks. SGPPicks is a read-only list, so
    /// every change to the picks assigns a new list instead of editing the current one.
    /// </summary>
    public class SlipSameGameParlayViewModel : SlipSingleViewModel, ISlipSameGameParlayViewModel
    {
        /// <summary>
        /// Cleared only in the constructor of a newer card for the same parlay, just before that
        /// card disposes this one. That makes this card's Dispose skip the SGPDisposed broadcast
        /// for its provider event.
        /// </summary>
        private bool _shouldSendSGPDisposedMessage = true;
        /// <summary>
        /// Holds the setting that turns off the SGPx popup. TurnToSgpxPressed reads it and the
        /// popup's checkbox writes it.
        /// </summary>
        private IAppStorage _appStorage = BettingApp.Instance.DependencyLocator.Get<IAppStorage>();
        /// <summary>
        /// Shared bet-slip state, taken from the app singleton in the constructor. This card uses
        /// it to look up containers, request validation, propose removals or re-additions, save
        /// state and refresh the place-bet button.
        /// </summary>
        protected internal BetSlipState _betSlipState;

        /// <summary>
        /// Set by SetupOfSgp for pre-pack parlays in the current session that did not come from a
        /// web view. While set, success and failure tracking is sent per selection with pre-pack
        /// fields. It is cleared after the first priced response.
        /// </summary>
        private bool _shouldTrackAnalyticsForPrePack;
        /// <summary>
        /// Set to true only by UpdateToActionRequiredCardMode and never cleared. While set, it
        /// makes IsAddPicksVisible read false whatever value is stored.
        /// </summary>
        private bool _isActionRequiredCardMode;
        
        /// <summary>
        /// Feature flags that choose which push channels SubscribeToPushUpdates and
        /// SubscribeToOfferChannel subscribe to.
        /// </summary>
        private IBettingFeatureManagerHelper _featureManagerHelper;

        /// <summary>
        /// The pick just added by a validation run. AnimateNewSelection sets it, StartSGPLoading
        /// passes true as the second SetPickEnabled argument only for this pick, and
        /// FinishSGPLoading clears it.
        /// </summary>
        private SGPPickInfoViewModel _changingSelection;
        private bool _isInitialCalculation;
        /// <summary>
        /// Outcome model of the card that was in the slip before the current validation began.
        /// StartSGPLoading does not set it; StartValidateSelectionsAndCalculateOdds resets and
        /// captures it, and HandleCalculateBetsResponse reads it to propose that earlier parlay
        /// again.
        /// </summary>
        private BaseSelectedOutcomeModel _oldSelectedOutcome;
        /// <summary>
        /// Selection id reported by the removal and failed-result tracking events.
        /// RemoveSelectionAsync sets it when a removal starts and empties it on both of its return
        /// paths.
        /// </summary>
        private string _trackingSelectionId;
        /// <summary>
        /// Pre-pack id sent next to _trackingSelectionId in the same tracking events.
        /// </summary>
        private string _trackingPrePackId;

        // Betting Permissions
        private IBettingPermissionsModule _bettingPermissionsModule =>
            BettingApp.Instance.BettingPermissionsModule;

        #region Constructors

        /// <summary>
        /// Builds the card in a fixed order. It disposes any older card for the same parlay,
        /// chooses the starting loading mode from the selection count and creates the commands and
        /// boost views. It then runs SetupOfSgp, subscribes to the expanded, disposed, update and
        /// non-combinable messages, and finally marks the model CreatedOrUpdated.
        /// </summary>
        public SlipSameGameParlayViewModel(BaseSelectedOutcomeModel selectedOutcomeModel,
            SameGameParlayModel sameGameParlayModel, SlipOddsViewModel slipOdds, InputStakeViewModel inputStake,
            IEventPusherClient pusherClient, IBettingFeatureManagerHelper featureManagerHelper,
            ISlipLineViewModel slipLineViewModel
        ) : base(
            selectedOutcomeModel, sameGameParlayModel, slipOdds, inputStake,
            pusherClient, featureManagerHelper, slipLineViewModel)
        {
            // Watches the odds view's IsStateLoading so the picks and the stake keyboard follow
            // its loading state. Dispose removes this handler.
            SlipOdds.PropertyChanged += SlipOddsOnPropertyChanged;

            _betSlipState = BettingApp.Instance.BetSlipState;

            // Applies when the parlay is not in-house or the smart bet slip flag is off. An older
            // card found under the same event and parlay ids is disposed here, with its
            // SGPDisposed broadcast turned off first.
            if (!SGPModel.IsInHouseSgp || !FeatureManager.IsSBSmartBetSlipEnabled())
            {
                if (_betSlipState?.GetSGPContainerByProviderEventIdIfExists(SGPModel.EventId, SGPModel.Id)
                        ?.GetSlipSingle() is SlipSameGameParlayViewModel viewModel)
                {
                    viewModel._shouldSendSGPDisposedMessage = false;
                    viewModel.Dispose();
                }
            }

            _featureManagerHelper = featureManagerHelper;

            // Check the number of selections on the model. If we are only making the SGP from the slip (from new offer change)
            // we want to break the flow. If we are coming in from an open SGP type selection, we want to start the screen in a loading state.
            if (sameGameParlayModel.Selections.Length == 1)
            {
                // A one-pick parlay stays in its normal state: the stake is refreshed, and
                // UpdateInputStake disables it because only one pick exists. The
                // selections-changed message is queued on the main thread rather than sent inline.
                UpdateInputStake();
                Device.BeginInvokeOnMainThread(NotifySgpSelectionsChanged);
            }
            else
            {
                // Two or more selections start the card in the loading state until a priced
                // response or FinishSGPLoading re-enables it.
                StartSGPLoading();
            }

            // Both this command and the disclaimer's command open the ladder through
            // ParlayBoostLadderModal, which is assigned just below.
            LearnMoreCommand = new Command(GoToBetBoostLadder);
            BetBoostPercentageIncreaseViewModel =
                new BetBoostPercentageIncreaseViewModel(BetBoostPercentageIncreaseViewThemeEnum.LIGHT);
            ParlayBoostLadderModal = new ParlayBoostLadderModal();
            BetBoostIneligiblePicksDisclaimerViewModel = new BetBoostIneligiblePicksDisclaimerViewModel(
                new Command(GoToBetBoostLadder));
            AddPicksCommand = new Command(AddPicksPressed);

            // The SGPx upsell exists only behind its flag. When the flag is off, TurnToSgpxCommand
            // stays null and IsTurnToSgpxVisible stays false.
            if (FeatureManager.IsSB_SGPx_Upsell_Enabled())
            {
                TurnToSgpxCommand = new Command(TurnToSgpxPressed);
                IsTurnToSgpxVisible = true;
            }

            // SetupOfSgp runs after the commands exist and before the messaging subscriptions.
            // ReplaceOutcome runs it again for a new model.
            SetupOfSgp(sameGameParlayModel);

            // In the default scenario, if the bet slip is expanded, check to see if we are loading an SGP yet.
            // If we are, expand the additional parts of the view. If not, nothing will happen.
            SafeMessagingCenter.Subscribe<object>(this,
                DKBettingMessagingCenterKeys.SGPBetSlipExpanded.ToString(), sender =>
                {
                    // If the slip opens while the parlay is still loading, ExpandedWhileLoading is
                    // set and StartSGPLoading runs again, so the expanded layout also starts with
                    // the picks and stake disabled.
                    if (IsSGPLoading == true)
                    {
                        ExpandedWhileLoading = true;
                        StartSGPLoading();
                    }
                    else
                    {
                        // When nothing is loading, FinishSGPLoading re-enables the picks not
                        // marked for removal, but only if the parlay is still eligible.
                        FinishSGPLoading();
                    }
                });

            // When an SGPDisposed message for this provider event arrives, the card clears its
            // loading flag. It then removes both this subscription and the expanded subscription,
            // so the handler runs at most once.
            SafeMessagingCenter.Subscribe<object>(this,
                DKBettingMessagingCenterKeys.SGPDisposed.ToString() + SGPModel.ProviderEventId,
                sender =>
                {
                    IsSGPLoading = false;
                    SafeMessagingCenter.Unsubscribe<object>(
                        this,
                        DKBettingMessagingCenterKeys.SGPBetSlipExpanded.ToString());
                    SafeMessagingCenter.Unsubscribe<object>(this,
                        DKBettingMessagingCenterKeys.SGPDisposed.ToString() + SGPModel.ProviderEventId);
                });

            // Full model refreshes for this parlay id go through UpdateSgpPicksWithNewState with
            // validation turned on.
            SafeMessagingCenter.Subscribe<SameGameParlayModel>(this,
                DKBettingMessagingCenterKeys.SGPSelection_Update_WithSGPId_ + SGPModel.Id,
                UpdateSgpPicksWithNewState);

            // The handler writes into NonCombinablePicksModel, which is assigned at the end of
            // this constructor.
            SafeMessagingCenter.Subscribe<List<SameGameParlayNonCombinableModel>>(this,
                DKBettingMessagingCenterKeys.SGPNonCombinableSelection_Update_WithSGPId_ + SGPModel.Id,
                UpdateNonCombinableSelections);

            // A Selections change on the model prunes SGPPicks. The model state is then set to
            // CreatedOrUpdated, the same state RemoveSelectionAsync starts from.
            SGPModel.PropertyChanged += SGPModelOnPropertyChanged;
            SGPModel.SameGameParlayModelState = SameGameParlayModelState.CreatedOrUpdated;
            
            NonCombinablePicksModel = new SameGameParlayNonCombinablePicksViewModel();
        }

        #endregion

        /// <summary>
        /// Shared by the constructor and ReplaceOutcome. It refreshes the disclaimers, broadcasts
        /// which selections stay in the slip, sets add-picks visibility and eligibility, records
        /// pre-pack actions and subscribes to push updates for the model.
        /// </summary>
        private void SetupOfSgp(SameGameParlayModel sameGameParlayModel)
        {
            SetDisclaimerLabels(sameGameParlayModel);

            // Kept-in-slip parlays and one-pick parlays broadcast their selection and pre-pack id
            // pairs on the event's remain-in-slip key. Example: selections A with pre-pack P1 and
            // B send [(A, P1), (B, B's PrePackId)].
            if (sameGameParlayModel.IsFromKeepInSlip || sameGameParlayModel.Selections.Length == 1)
            {
                List<KeyValuePair<string, string>> selectionIdPrepackIdPairs = sameGameParlayModel.Selections.ToList()
                    .ConvertAll(selection => new KeyValuePair<string, string>(selection.Id, selection.PrePackId));

                SafeMessagingCenter.Send<object, List<KeyValuePair<string, string>>>(this,
                    DKBettingMessagingCenterKeys.SGPRemainInBetSlip.ToString() + sameGameParlayModel.ProviderEventId,
                    selectionIdPrepackIdPairs);
            }

            // Visibility is requested from the editability check, and the IsAddPicksVisible setter
            // checks editability again. It is set before eligibility because the IsAddPicksEnabled
            // setter stores false while the button is hidden.
            IsAddPicksVisible = sameGameParlayModel.IsSameGameParlayEditable();
            // Setting eligibility runs the setter's side effects even when the value is unchanged.
            // It enables add-picks and every pick, and for non-in-house parlays it reopens the
            // offer and refreshes the stake.
            IsSameGameParlayEligible = true;
            SlipLine.UpdateOutcomeLabelForSameGameParlay(sameGameParlayModel.Selections.Length);

            // Pre-pack tracking records one IsAdding action for each selection to add, before any
            // validation result exists. The matching result events are sent from
            // HandleCalculateBetsResponse.
            _shouldTrackAnalyticsForPrePack = ShouldTrackAnalyticsForPrePack(sameGameParlayModel);
            if (_shouldTrackAnalyticsForPrePack)
            {
                foreach (SameGameParlaySelectionModel sameGameParlaySelectionModel in sameGameParlayModel.SelectionsToAdd)
                {
                    TrackPrePackOutcomeAction(sameGameParlaySelectionModel.Id);
                }
            }

            // Push subscriptions are built from the model's SelectionsToAdd list.
            SubscribeToPushUpdates(sameGameParlayModel);
        }

        /// <summary>
        /// Keeps only the picks whose selection id is still in the model. It tells the odds view to
        /// drop subscriptions for outcome ids and market ids no longer present, and collapses the
        /// odds view when one pick or none remains. Example: picks A, B and C with the model now A
        /// and C leave picks A and C. Outcome B is released, and B's market is released only if
        /// neither A nor C uses it. Two picks remain, so nothing collapses.
        /// </summary>
        private void SGPModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SGPModel.Selections))
            {
                var filteredIds = SGPModel.Selections.Select(it => new { Id = it.Id, MarketId = it.MarketId }).ToList();
                SGPPicks = SGPPicks.Where(it => filteredIds.Any(ids => ids.Id == it.SelectionId)).ToList().AsReadOnly();

                var eo = SlipOdds as SlipOddsViewModel;
                eo?.UnsubscribeFromRemovedSelections(outcome => filteredIds.All(it => it.Id != outcome), availability => filteredIds.All(it => it.MarketId != availability));

                // A count of 0 also counts as reduced. It occurs when none of the existing picks
                // matches the model's selections.
                if (SGPPicks.Count <= 1)
                {
                    eo?.SGPReducedToOneSelection();
                }
            }
        }

        private SameGameParlayNonCombinablePicksViewModel _nonCombinablePicksModel;

        public SameGameParlayNonCombinablePicksViewModel NonCombinablePicksModel
        {
            get => _nonCombinablePicksModel;
            set => SetProperty(ref _nonCombinablePicksModel, value);
        }

        /// <summary>
        /// Copies the incoming list into a new read-only list, so later changes to the sender's
        /// list do not reach the view.
        /// </summary>
        private void UpdateNonCombinableSelections(List<SameGameParlayNonCombinableModel> nonCombinableModels)
        {
            NonCombinablePicksModel.NonCombinablePicks = nonCombinableModels.ToList().AsReadOnly();
        }

        /// <summary>
        /// Overload used by the messaging subscription; it always validates after applying the new
        /// state.
        /// </summary>
        public void UpdateSgpPicksWithNewState(SameGameParlayModel model)
        {
            UpdateSgpPicksWithNewState(model, true);
        }

        /// <summary>
        /// Accepts updates only before a bet is placed or while the place-bets response is being
        /// processed. In any other place-bet status, incoming model state and priced responses are
        /// ignored.
        /// </summary>
        private bool CanProcessUpdates()
        {
            return SelectedOutcomeModel.PlaceBetStatus == OutcomePlaceBetStatus.NotSet ||
                   SelectedOutcomeModel.PlaceBetStatus == OutcomePlaceBetStatus.ProcessingPlaceBetsResponse;
        }

        /// <summary>
        /// Replaces SGPModel with the incoming model, then applies one of two branches. If the
        /// offer is open and not suspended, each pick is checked: a closed market takes precedence
        /// over a suspension, and a pick leaving a closed or suspended state returns to Normal with
        /// the model marked LineOrOddsChanged. The model state ends as set by the last pick that
        /// changed it. A closed or suspended offer instead dims every pick, resets them to Normal
        /// and turns eligibility off.
        /// </summary>
        public void UpdateSgpPicksWithNewState(SameGameParlayModel model, bool shouldValidate)
        {
            if (!CanProcessUpdates())
            {
                return;
            }

            SGPModel = model;

            if (SGPModel.IsOfferOpen && !SGPModel.IsOfferSuspended)
            {
                var closedCount = 0;
                var suspendedCount = 0;
                foreach (var sgpPick in SGPPicks)
                {
                    // Skips picks missing from the new model; the remaining picks are still
                    // updated.
                    var pick = SGPModel?.Selections?.FirstOrDefault(it => it.Id == sgpPick.SelectionId);
                    if (pick is null)
                    {
                        continue;
                    }

                    // Every pick found in the model gets full opacity back; the closed-offer
                    // branch below dims picks to 0.35.
                    sgpPick.Opacity = 1.0f;
                    if (!pick.IsMarketOpen)
                    {
                        closedCount++;
                        sgpPick.SlipLine.UpdateSelectionDataState(DataStateEnum.Closed);
                        SGPModel.SameGameParlayModelState = SameGameParlayModelState.ClosedSuspended;
                    }
                    else if (pick.IsSuspended)
                    {
                        suspendedCount++;
                        sgpPick.SlipLine.UpdateSelectionDataState(DataStateEnum.Suspended);
                        SGPModel.SameGameParlayModelState = SameGameParlayModelState.ClosedSuspended;
                    }
                    else if (sgpPick.SlipLine.SelectionDataState == DataStateEnum.Suspended ||
                             sgpPick.SlipLine.SelectionDataState == DataStateEnum.Closed)
                    {
                        sgpPick.SlipLine.UpdateSelectionDataState(DataStateEnum.Normal);
                        SGPModel.SameGameParlayModelState = SameGameParlayModelState.LineOrOddsChanged;
                    }
                }

                IsAddPicksEnabled = true;
                // The stake counts as usable only if at least two selections are not closed.
                // Example: 3 selections with 2 closed gives 3 - 2 = 1, so offersAreClosed is true;
                // with 1 closed it gives 2, so it is false. Suspended picks are counted the same
                // way, separately.
                bool offersAreClosed = SGPModel.Selections.Length - closedCount <= 1;
                bool offersAreSuspended = SGPModel.Selections.Length - suspendedCount <= 1;

                SlipOdds.UpdateAvailability(SGPModel.IsOfferOpen, SGPModel.IsOfferSuspended);
                // The first flag is true when the whole offer is closed or suspended. The second
                // is true when too few selections remain open or unsuspended.
                InputStake.UpdateEnabledStatus(!SGPModel.IsOfferOpen || SGPModel.IsOfferSuspended,
                    offersAreClosed || offersAreSuspended);

                // Validation is queued on a worker thread when shouldValidate is set and at least
                // one of the two counts is zero. With one closed and one suspended pick it is
                // skipped.
                if (shouldValidate && (closedCount == 0 || suspendedCount == 0))
                {
                    Task.Run(() => ValidateSelectionsAndCalculateOdds(CalculateBetsCaller.SlipSameGameParlayViewModel_UpdateSgpPicksWithNewState));
                }

                // The place-bet button is refreshed in both branches, after the availability
                // changes.
                _betSlipState.UpdatePlaceBetButtonState();
            }
            else
            {
                foreach (var sgpPick in SGPPicks)
                {
                    sgpPick.SlipLine.UpdateSelectionDataState(DataStateEnum.Normal);
                    sgpPick.Opacity = 0.35f;
                }

                SlipOdds.UpdateAvailability(SGPModel.IsOfferOpen, SGPModel.IsOfferSuspended);
                // This branch passes only the offer-level flag to the stake.
                InputStake.UpdateEnabledStatus(!SGPModel.IsOfferOpen || SGPModel.IsOfferSuspended);

                IsSameGameParlayEligible = false;
                _betSlipState.UpdatePlaceBetButtonState();
            }
        }

        /// <summary>
        /// Only IsStateLoading changes are handled. The keyboard is refreshed first, then each pick
        /// is enabled only when the odds are not loading, not closed and not suspended.
        /// </summary>
        private void SlipOddsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(SlipOdds.IsStateLoading))
            {
                return;
            }

            UpdateKeyboardStatus();

            foreach (var pick in SGPPicks)
            {
                pick.SetPickEnabled(!SlipOdds.IsStateLoading && !SlipOdds.IsClosed && !SlipOdds.IsSuspended, true);
            }
        }

        private void UpdateKeyboardStatus()
        {
            // Keyboard buttons change only while the stake field has focus. They are enabled only
            // when the odds are not loading, at least two picks exist and no free bet is applied.
            // Example: a one-pick parlay keeps them disabled.
            if (InputStake.IsFocused)
            {
                _betSlipState.BetSlipViewModel.Keyboard.DisableOrEnableInputButtons(
                    !SlipOdds.IsStateLoading && SGPPicks.Count > 1 && !InputStake.IsFreeBetApplied);
            }
        }

        /// <summary>
        /// Subscribes to eventgroup channel updates
        /// Updates applied to state when receiving even updates.
        /// </summary>
        private void SubscribeToPushUpdates(SameGameParlayModel sameGameParlayModel)
        {
            // In-house parlays, and any parlay when the sports-data market flag is on, use
            // per-selection offer channels and never subscribe to the event channel.
            if (sameGameParlayModel.IsInHouseSgp || _featureManagerHelper.IsSportscastMarketsUsingSportsDataUpdatesEnabled())
            {
                SubscribeToOfferChannel(sameGameParlayModel.IsInHouseSgp, sameGameParlayModel.SelectionsToAdd);
                return;
            }

            // The event subscription is removed before it is added, so running SetupOfSgp again,
            // as ReplaceOutcome does, leaves one handler from this card rather than two.
            SafeMessagingCenter.Unsubscribe<IGamingPusherClient, ALVITIA.Native.Api.SportingEvents.Contracts.Event>(this,
                $"event-{sameGameParlayModel.ProviderEventId}");
            SafeMessagingCenter.Subscribe<IGamingPusherClient, ALVITIA.Native.Api.SportingEvents.Contracts.Event>(this,
                $"event-{sameGameParlayModel.ProviderEventId}",
                OnEventUpdateReceived);

            // The event channel name is recorded in _subscribedChannels. Its pusher subscription
            // is also reset with unsubscribe-then-subscribe under SubscriberKey, the key Dispose
            // uses to release every channel.
            string eventChannel = $"eventv2-{sameGameParlayModel.ProviderEventId}";
            _subscribedChannels.Add(eventChannel);
            _pusherClient.Unsubscribe(eventChannel, SubscriberKey);
            _pusherClient.Subscribe(eventChannel, SubscriberKey);
        }

        /// <summary>
        /// For each selection, one feed is chosen by flags. With the sports-data API flag on, it is
        /// outcome-level or market-level sports-data messages. Otherwise it is a pusher channel
        /// (per market or per event group), plus an outcome or offer message when the in-house
        /// pre-pack replacement flag is on. A null list subscribes nothing.
        /// </summary>
        private void SubscribeToOfferChannel(bool isInHouseSgp, IList<SameGameParlaySelectionModel> selectedOutcomeModels)
        {
            if (selectedOutcomeModels == null)
            {
                return;
            }

            foreach (var it in selectedOutcomeModels)
            {
                if (_featureManagerHelper.IsBetslipSDAPIEnabled())
                {
                    // In-house parlays with the smart bet slip get outcome-level messages keyed by
                    // market id; all other parlays get market-level sports-data changes.
                    if (isInHouseSgp && FeatureManager.IsSBSmartBetSlipEnabled())
                    {
                        SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this,
                            "main-outcome-offer-" + it.MarketId);
                        SafeMessagingCenter.Subscribe<object, OutcomeModel>(this,
                            "main-outcome-offer-" + it.MarketId,
                            SelectionOutcomeUpdatedViaSportsDataApi);
                    }
                    else
                    {
                        SafeMessagingCenter.Unsubscribe<object, SportsDataMarket>(this,
                            SportsDataEventChannels.GetMarketChangeChannel(it.MarketId));

                        SafeMessagingCenter.Subscribe<object, SportsDataMarket>(this,
                            SportsDataEventChannels.GetMarketChangeChannel(it.MarketId),
                            SelectionUpdatedViaSportsDataApi);
                    }
                }
                else
                {
                    string offerChannel;
                    if (_featureManagerHelper.IsNewOffersChannelEnabled())
                    {
                        // A missing market id produces the channel name offerv2-0 instead of an
                        // empty suffix.
                        offerChannel = $"offerv2-{it.MarketId ?? "0"}";
                    }
                    else
                    {
                        offerChannel = $"eventgroupv2-{it.EventId}";
                    }

                    // Without this flag, no messaging-center handler is attached on the pusher
                    // path, only the pusher channel subscription below.
                    if (FeatureManager.IsSameGameParlayInHousePrePackBetSlipReplacement_Enabled())
                    {
                        if (FeatureManager.IsSBSmartBetSlipEnabled())
                        {
                            SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this,
                                "main-outcome-offer-" + it.MarketId);
                            SafeMessagingCenter.Subscribe<object, OutcomeModel>(this,
                                "main-outcome-offer-" + it.MarketId,
                                SelectionOutcomeUpdatedViaPusher);
                        }
                        else
                        {
                            SafeMessagingCenter.Unsubscribe<Offer>(this,
                                "offer-" + it.MarketId);
                            SafeMessagingCenter.Subscribe<Offer>(this,
                                "offer-" + it.MarketId,
                                SelectionUpdatedViaPusher);
                        }
                    }

                    // Each offer channel is recorded and reset with unsubscribe-then-subscribe,
                    // the same way as the event channel.
                    _subscribedChannels.Add(offerChannel);
                    _pusherClient.Unsubscribe(offerChannel, SubscriberKey);
                    _pusherClient.Subscribe(offerChannel, SubscriberKey);
                }
            }
        }

        /// <summary>
        /// Sets the loading flag; for in-house parlays that is all it does. Otherwise it refreshes
        /// the stake, which now sees IsSGPLoading true and disables it, then turns add-picks off
        /// and forces the stake off. Finally it disables every pick, passing true as the second
        /// argument only for the pick being added.
        /// </summary>
        private void StartSGPLoading()
        {
            IsSGPLoading = true;

            if (SGPModel.IsInHouseSgp)
            {
                return;
            }

            UpdateInputStake();

            IsAddPicksEnabled = false;

            DisableInputStake();

            foreach (var pick in SGPPicks)
            {
                pick.SetPickEnabled(false, pick == _changingSelection);
            }
        }

        /// <summary>
        /// Reverses StartSGPLoading. It clears the flag, returns early for in-house parlays and
        /// clears ExpandedWhileLoading. If the parlay is no longer eligible it stops there and
        /// leaves everything disabled. Otherwise it re-enables add-picks, the stake and each pick
        /// not marked for removal, then forgets the added pick. RemoveSelectionFromSGP also calls
        /// it, so it can run more than once in a single removal.
        /// </summary>
        public void FinishSGPLoading()
        {
            IsSGPLoading = false;

            if (SGPModel.IsInHouseSgp)
            {
                return;
            }

            ExpandedWhileLoading = false;
            if (!IsSameGameParlayEligible)
            {
                return;
            }

            IsAddPicksEnabled = true;

            UpdateInputStake();
            foreach (var pick in SGPPicks.Where(it => !it.MarkedForRemoval))
            {
                pick.SetPickEnabled(true, true);
            }
            _changingSelection = null;
        }

        private void OnEventUpdateReceived(IGamingPusherClient pusherClient, ALVITIA.Native.Api.SportingEvents.Contracts.Event offerEvent)
        {
            // Event pushes set eligibility directly from the event, and a false value is also
            // tracked.
            IsSameGameParlayEligible = offerEvent.IsSameGameParlayEligible;
            if (!offerEvent.IsSameGameParlayEligible)
            {
                TrackPusherIsSGPEligibleFalse();
            }
        }

        #region Properties

        private bool _isSameGameParlayEligible;

        /// <summary>
        /// The setter runs its side effects on every assignment, even when the value does not
        /// change. It sets add-picks enabled and every pick's enabled state to the value. For
        /// non-in-house parlays with a SlipOddsViewModel it also ties add-picks visibility, the
        /// model's offer-open flag and the odds closed flag to the value, saves slip state when
        /// turning false, and refreshes the stake.
        /// </summary>
        public bool IsSameGameParlayEligible
        {
            get => _isSameGameParlayEligible;
            set
            {
                SetProperty(ref _isSameGameParlayEligible, value);

                var eo = SlipOdds as SlipOddsViewModel;
                IsAddPicksEnabled = value;
                foreach (var pick in SGPPicks)
                {
                    pick.SetPickEnabled(value, true);
                }

                if (!SGPModel.IsInHouseSgp && eo != null)
                {
                    IsAddPicksVisible = value;
                    SGPModel.IsOfferOpen = value;
                    eo.IsClosed = !value;
                    if (!value)
                    {
                        _betSlipState.UpdateSGPSavedState();
                    }
                    UpdateInputStake();
                }
            }
        }

        /// <summary>
        /// One-way switch to the action-required layout: it hides add-picks and SGPx and flags the
        /// non-combinable list and every pick. No member of this class reverses it.
        /// </summary>
        public void UpdateToActionRequiredCardMode()
        {
            _isActionRequiredCardMode = true;
            IsAddPicksVisible = false;
            IsTurnToSgpxVisible = false;
            NonCombinablePicksModel.IsArCard = true;
            foreach (var pick in SGPPicks)
            {
                pick.UpdateToActionRequiredCardMode();
            }
        }

        /// <summary>
        /// In-house parlays can always reach the bet button; other parlays also need to be
        /// eligible.
        /// </summary>
        public bool IsEligibleForBetButton => SGPModel.IsInHouseSgp || IsSameGameParlayEligible;

        private bool _isAddPicksVisible;

        public bool IsAddPicksVisible
        {
            // The getter hides the button in action-required mode. The setter stores true only
            // when the model is editable. Example: setting true on a model that cannot be edited
            // stores false.
            get => _isAddPicksVisible && !_isActionRequiredCardMode;
            set
            {
                bool isAddPicksVisible = value && SGPModel.IsSameGameParlayEditable();
                SetProperty(ref _isAddPicksVisible, isAddPicksVisible);
            }
        }

        public BetBoostPercentageIncreaseViewModel BetBoostPercentageIncreaseViewModel { get; }

        /// <summary>
        /// Called at the start of every validation, before the request goes out, to have the slip
        /// state replace the previous card for this parlay id and provider event.
        /// </summary>
        private void ProposeRemovalOfPreviousSGP()
        {
            _betSlipState.ProposeSGPReplacement(SGPModel.Id, SGPModel.ProviderEventId, true);
        }

        /// <summary>
        /// Shows the boost only when the eligible ids match the model's selection ids exactly and
        /// in the same order; any mismatch clears every boost view instead. When they match, it
        /// applies the boosted odds if a boost is given and refreshes the action-required place-bet
        /// buttons. It also shows the percentage, flags picks not in the list, fills the ladder
        /// modal and sets the disclaimer.
        /// </summary>
        public void SetIncrementalBoostViews(int percentageBoost, string[] eligiblePicks, string boostTermsAndConditions,
            List<CombinationPercentage> combinationPercentages, BetBoost betBoost)
        {
            if (AreAnyIneligiblePicks(eligiblePicks))
            {
                RemoveAllIncrementalParlayBoostViews();
                return;
            }

            // Because we do not want the price to show unless we are definitely sure it was chosen for boost, we'll show it here
            var eo = SlipOdds as SlipOddsViewModel;
            if (!(eo is null) && betBoost != null)
            {
                // Missing boosted decimal odds are passed as 0, together with the boosted display
                // odds.
                eo.ApplyOddsBoost(betBoost.BoostedDecimalOdds ?? 0, betBoost.BoostedDisplayOdds);
            }

            _betSlipState.BetSlipBindingContext?.ActionRequired?.ActionRequiredCards
                ?.ForEach(it => it?.ButtonRow?.UpdatePlaceBetButtonState());

            BetBoostPercentageIncreaseViewModel.ShowViewAndSetText(percentageBoost);

            foreach (var it in SGPPicks)
            {
                // A pick whose selection id is not in the eligible list is flagged as ineligible
                // for the boost.
                it.IsIneligibleForIncrementalBoost = !eligiblePicks.Contains(it.SelectionId);
            }

            // Also we should instantiate the Parlay modal
            BetBoostPercentageIncreaseViewModel.ParlayBoostLadderModal = new ParlayBoostLadderModal();

            ParlayBoostLadderModal.PopulateModalValues(percentageBoost, boostTermsAndConditions,
                combinationPercentages);
            BetBoostPercentageIncreaseViewModel.ParlayBoostLadderModal = ParlayBoostLadderModal;

            // ReSharper disable once PossibleMultipleEnumeration
            if (eligiblePicks.Count() == SGPPicks.Count())
            {
                IsIncrementalBoostDisclaimerVisible = false;
            }
            // ReSharper disable once PossibleMultipleEnumeration
            else
            {
                // Example: 2 eligible ids for 3 picks sets the disclaimer text from 2 and attaches
                // a new learn-more command.
                SetBetBoostIneligiblePicksDisclaimerText( eligiblePicks.Count());

                BetBoostIneligiblePicksDisclaimerViewModel.LearnMoreCommand = new Command(GoToBetBoostLadder);
            }
        }

        /// <summary>
        /// Clears every pick's ineligible flag, hides the percentage and the disclaimer, and
        /// removes any odds or profit boost from the odds view. It always returns true.
        /// </summary>
        protected override bool RemoveAllIncrementalParlayBoostViews()
        {
            foreach (var it in SGPPicks)
            {
                it.IsIneligibleForIncrementalBoost = false;
            }
            BetBoostPercentageIncreaseViewModel?.HideViewAndClearText();
            IsIncrementalBoostDisclaimerVisible = false;

            var eo = (SlipOdds as SlipOddsViewModel);
            if (eo != null)
            {
                eo?.RemoveOddsOrProfitBoost();
            }

            return true;
        }

        /// <summary>
        /// Returns false only when both arrays exist and hold the same ids in the same order.
        /// Example: model [A, B] with eligible [B, A] returns true because order counts; a null on
        /// either side also returns true.
        /// </summary>
        public override bool AreAnyIneligiblePicks(string[] eligibleSelectionsIds)
        {
            var eligiblePicks = SGPModel?.
                Selections?.Select(it => it.Id).ToArray();

            if (eligiblePicks == null ||
                eligibleSelectionsIds == null ||
                eligibleSelectionsIds.Length != eligiblePicks.Length ||
                !eligibleSelectionsIds.SequenceEqual(eligiblePicks))
            {
                return true;
            }

            return false;
        }
            
        public ParlayBoostLadderModal ParlayBoostLadderModal { get; set; }
        
        public Command LearnMoreCommand { get; }
        
        
        /// <summary>
        /// Opens the ladder held in ParlayBoostLadderModal, which SetIncrementalBoostViews may have
        /// filled with boost values.
        /// </summary>
        private void GoToBetBoostLadder(object obj)
        {
            ParlayBoostLadderModal.GoToBetBoostLadder();
        }

        #endregion

        #region Picks

        private bool _shouldShowAddMorePicksDisclaimer;

        public bool ShouldShowAddMorePicksDisclaimer
        {
            get => _shouldShowAddMorePicksDisclaimer;
            set => SetProperty(ref _shouldShowAddMorePicksDisclaimer, value);
        }

        public void SetDisclaimerLabels(SameGameParlayModel sameGameParlayModel)
        {
            // A one-selection parlay shows the add-more-picks disclaimer. Setting
            // ShowDisclaimerLabel also recomputes the error layout flags.
            ShouldShowAddMorePicksDisclaimer = sameGameParlayModel.Selections.Length == 1;
            ShowDisclaimerLabel = ShouldShowAddMorePicksDisclaimer;
        }

        /// <summary>
        /// Closes the slip without awaiting it, then opens the event page as an SGP deeplink unless
        /// the event id is the string "0". The tap is tracked either way.
        /// </summary>
        private void AddPicksPressed(object e)
        {
            var navigationContext = BettingApp.Instance.DependencyLocator
                .Get<IGamingNavigationContext>();
            BettingApp.Instance.BetSlipNavigator.CloseBetSlip();
            
            if (SGPModel.EventId != "0") 
            {
                navigationContext.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://{BrandConfigUtility.GetApplicationInitials()}/event/{SGPModel.EventId}?isSgp=true&isFromBetSlip=True", "");
            }

            TrackAddPicksPressed();
        }

        /// <summary>
        /// Async command handler: it awaits closing the slip and needs both group ids. If they are
        /// present, it opens the league page, then shows the SGPx popup unless the stored setting
        /// turns it off.
        /// </summary>
        private async void TurnToSgpxPressed(object e)
        {
            var navigationContext = BettingApp.Instance.DependencyLocator
                .Get<IGamingNavigationContext>();
            await BettingApp.Instance.BetSlipNavigator.CloseBetSlip();
            if (!(SelectedOutcomeModel.EventGroupId is null) & !(SelectedOutcomeModel.DisplayGroupId is null))
            {
                await navigationContext.OpenDeeplinkAsync(
                    $"dksb://sb/league/{SelectedOutcomeModel.DisplayGroupId}/{SelectedOutcomeModel.EventGroupId}", "");
                // The popup is shown when the setting was never stored or is stored as false.
                if (!_appStorage.ContainsSetting(AppStorageSettingKey.SgpxModalDisabled) ||
                    !_appStorage.GetSetting<bool>(AppStorageSettingKey.SgpxModalDisabled))
                {
                    await Modal.LaunchModalAsync(CreateSgpxPopup());
                }
            }
        }

        /// <summary>
        /// Builds a dismissable modal whose primary button only closes it. A checkbox row below the
        /// text writes the do-not-show setting on every toggle and recolors the box.
        /// </summary>
        public Modal CreateSgpxPopup()
        {
            var modal = new Modal()
            {
                Title = "Build Your SGPx",
                Body = "Add picks or SGPs from other games to build an SGPx bet.",
                IsDismissable = true
            };

            // The command ignores its button argument and closes this modal without awaiting.
            var buttonCommand = new Command<Button>((Button button) =>
            {
                Modal.CloseModalAsync(modal);
            });

            modal.PrimaryButtonText = "Start Building";
            modal.PrimaryCommand = buttonCommand;

            var stackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = Device.RuntimePlatform == "iOS" ? -8 : 0
            };

            var label = new Label()
            {
                Text = "Don't show this message again",
                VerticalOptions = LayoutOptions.Center
            };

            // The label keeps its default style when the Body-Large resource is absent.
            if (Application.Current.Resources.TryGetValue("Body-Large", out var regularStyle))
            {
                label.Style = (Style)regularStyle;
            }

            var checkBox = new CheckBox()
            {
                VerticalOptions = LayoutOptions.Center,
                Color = ArenaColors.Get(ColorName.AccentGold, 400),
                Margin = new Thickness(24, 0, 0, 0),
                IsChecked = false,
                Visual = VisualMarker.Material
            };
            // Unchecking writes false, which TurnToSgpxPressed treats as permission to show the
            // popup again.
            checkBox.CheckedChanged += (object sender, CheckedChangedEventArgs e) =>
            {
                _appStorage.SetSetting(AppStorageSettingKey.SgpxModalDisabled, e.Value);
                checkBox.Color = e.Value ? ArenaColors.Get(ColorName.Black) : ArenaColors.Get(ColorName.AccentGold, 400);
            };

            stackLayout.Children.Add(checkBox);
            stackLayout.Children.Add(label);

            modal.CustomView = stackLayout;

            return modal;
        }

        /// <summary>
        /// Removes picks one at a time inside a single loading bracket. Each inner call skips its
        /// own start and finish, and only the last call may validate. Example: removing 3 picks
        /// with validation on validates only when i is 2. A null or empty list does nothing.
        /// </summary>
        public async Task RemoveSelectionAsync(IList<SGPPickInfoViewModel> selections, bool shouldValidateSelections = true)
        {
            if (selections == null || selections.Count == 0)
            {
                return;
            }

            StartSGPLoading();

            for (int i = 0; i < selections.Count; i++)
            {
                await RemoveSelectionAsync(
                    selections[i],
                    false,
                    shouldValidateSelections && i == selections.Count - 1);
            }

            FinishSGPLoading();
        }

        /// <summary>
        /// Takes one of three paths based on the pick count. With one pick it removes the whole
        /// parlay from the slip. With two it drops to a single selection without validation. With
        /// three or more it marks the pick and, if asked, validates the smaller combination before
        /// removing it, rolling back on failure. Rewards are hidden during the removal and restored
        /// only on that rollback.
        /// </summary>
        public async Task RemoveSelectionAsync(
            SGPPickInfoViewModel selectionVM,
            bool executeStartFinishLoading = true,
            bool shouldValidateSelections = true)
        {
            SGPModel.SameGameParlayModelState = SameGameParlayModelState.CreatedOrUpdated;
            var wasRewardAvailable = IsRewardAvailable;
            IsRewardAvailable = false;

            var selectionId = selectionVM.SelectionId;
            // The market id is looked up before removal so that its offer subscriptions can be
            // dropped afterwards.
            var marketId = SelectedOutcomeModel.SGPModel.Selections.FirstOrDefault(p => p.Id == selectionId)?.MarketId;
            _trackingSelectionId = selectionVM.SelectionId;
            _trackingPrePackId = selectionVM.PrePackId;
            bool wasSelectionRemoved = false;
            // Removing the last pick hands the whole parlay to the slip state. The smart slip
            // removes it directly; otherwise a removal is proposed without awaiting it.
            if (SGPPicks.Count == 1)
            {
                TrackRemoveSelectionRequest();
                if (FeatureManager.IsSBSmartBetSlipEnabled())
                {
                    BettingApp.Instance.BetSlipState.RemoveSGPByOutcomeModel(SelectedOutcomeModel);
                }
                else
                {
                    BettingApp.Instance.BetSlipState.ProposeSgpRemovalAsync(SelectedOutcomeModel);
                }

                TrackSuccessfulRemoval();
                _trackingSelectionId = "";
                return;
            }

            if (executeStartFinishLoading)
            {
                StartSGPLoading();
            }

            TrackRemoveSelectionRequest();

            // this is not the last and only selection in the SGP, so we need to verify a valid SGP can be removed
            if (SGPPicks.Count != 2)
            {
                // A marked pick is skipped by FinishSGPLoading's re-enable loop while validation
                // runs.
                selectionVM.MarkedForRemoval = true;

                bool removeSuccess = true;
                if (shouldValidateSelections)
                {
                    // Returns _wasSGPCreated once ValidateBets finishes. A null or error response
                    // clears it, and then nothing is removed.
                    removeSuccess = await ValidateSelectionsAndCalculateOddsForRemoval(CalculateBetsCaller.SlipSameGameParlayViewModel_RemoveSelectionAsync);
                }

                if (removeSuccess)
                {
                    wasSelectionRemoved = true;
                    RemoveSelectionFromSGP(selectionId);
                }
                else
                {
                    // The rollback restores the rewards flag and unmarks the pick. The pick is
                    // re-enabled only if the parlay is still eligible.
                    IsRewardAvailable = wasRewardAvailable;
                    selectionVM.MarkedForRemoval = false;
                    if (executeStartFinishLoading)
                    {
                        FinishSGPLoading();
                    }
                    if (IsSameGameParlayEligible)
                    {
                        selectionVM.SetPickEnabled(true, true);
                    }
                }
            }
            else
            {
                // Going from two picks to one needs no validation. The model and the picks are
                // cut, the odds view collapses, the stake is disabled and cleared, and the boost
                // text is removed.
                RemoveSelectionFromSGP(selectionId);
                NotifySgpSelectionsChanged();

                wasSelectionRemoved = true;
                IsRewardAvailable = false;

                SGPReducedToSingleSelection();
                DisableInputStake();
                InputStake.ClearAmountOfInputString();
                BetBoostPercentageIncreaseViewModel.HideViewAndClearText();
                BetBoostIneligiblePicksDisclaimerViewModel.RemoveLabelText();

                if (SGPPicks.Any())
                {
                    // The remaining pick loses any ineligible-boost flag.
                    SGPPicks[0].IsIneligibleForIncrementalBoost = false;
                }

                if (executeStartFinishLoading)
                {
                    FinishSGPLoading();
                }
            }
            // Every non-returning path reaches this line, including the rollback, so boost views
            // are cleared after any removal attempt.
            RemoveAllIncrementalParlayBoostViews();

            SlipLine.UpdateOutcomeLabelForSameGameParlay(SGPModel.Selections.Length);

            if (wasSelectionRemoved)
            {
                TrackSuccessfulRemoval();

                // Drops all three handler signatures for the removed market's offer and
                // sports-data channels.
                SafeMessagingCenter.Unsubscribe<object, Offer>(this, "offer-" + marketId);
                SafeMessagingCenter.Unsubscribe<Offer>(this, "offer-" + marketId);
                SafeMessagingCenter.Unsubscribe<object, SportsDataMarket>(this, SportsDataEventChannels.GetMarketChangeChannel(marketId));
            }

            _trackingSelectionId = "";
        }

        /// <summary>
        /// Removes the id from this card's model and from the outcome's model, rebuilds the picks
        /// without it, tells the slip state, and finishes loading.
        /// </summary>
        private void RemoveSelectionFromSGP(string selectionId)
        {
            SGPModel.UpdateSelections(new[] {selectionId});
            SelectedOutcomeModel.SGPModel.UpdateSelections(new[] { selectionId });

            SGPPicks = SGPPicks
                .Where(pick => pick.SelectionId != selectionId)
                .ToList()
                .AsReadOnly();
            _betSlipState.RemovePickFromSGP(SGPModel.ProviderEventId, selectionId);

            FinishSGPLoading();
        }

        #endregion

        private bool _showDisclaimerLabel;
        private bool _noErrorMessages;

        public bool ShowDisclaimerLabel
        {
            get => _showDisclaimerLabel;
            set
            {
                SetProperty(ref _showDisclaimerLabel, value);
                CheckForErrorMessages();
            }
        }

        public bool NoErrorMessages
        {
            get => _noErrorMessages;
            set => SetProperty(ref _noErrorMessages, value);
        }

        /// <summary>
        /// NoErrorMessages is true only when there is no disclaimer and no error text. The
        /// add-picks button spans one row only when an error shows without the disclaimer,
        /// otherwise two. Example: error text with the disclaimer hidden gives 1; the disclaimer
        /// shown gives 2.
        /// </summary>
        private void CheckForErrorMessages()
        {
            NoErrorMessages = !ShowDisclaimerLabel && string.IsNullOrEmpty(CalculateBetsErrorMessage);
            if (!String.IsNullOrEmpty(CalculateBetsErrorMessage) && !ShowDisclaimerLabel)
            {
                AddPicksButtonRowSpan = 1;
                return;
            }

            AddPicksButtonRowSpan = 2;
        }

        private int _addPicksButtonRowSpan;

        public int AddPicksButtonRowSpan
        {
            get => _addPicksButtonRowSpan;
            set => SetProperty(ref _addPicksButtonRowSpan, value);
        }

        private string _calculateBetsErrorMessage;

        public string CalculateBetsErrorMessage
        {
            get => _calculateBetsErrorMessage;
            set
            {
                // Any assignment, including clearing to an empty string, recomputes the layout
                // flags.
                SetProperty(ref _calculateBetsErrorMessage, value);
                CheckForErrorMessages();
            }
        }

        /// <summary>
        /// Only the current timer may clear the error message; ClearCalculateBetsErrorMessage
        /// compares the source of the Elapsed event with this field.
        /// </summary>
        private Timer _errorMessageDisplayTimer;

        private void DisableInputStake()
        {
            // Forces the stake off by passing true as the third flag, whatever the odds state.
            InputStake.UpdateEnabledStatus(false, false, true);
        }

        private void UpdateInputStake()
        {
            // The third flag is true while the odds or the parlay are loading, or when only one
            // pick remains. Example: two picks with nothing loading passes false, so only closed
            // or suspended odds can disable the stake.
            var isSgpLoading = SlipOdds.IsStateLoading || IsSGPLoading;
            InputStake.UpdateEnabledStatus(SlipOdds.IsClosed, SlipOdds.IsSuspended,
                isSgpLoading || SGPPicks.Count == 1);
        }

        /// <summary>
        /// Collapses the card to one selection. The odds view is told, odds-display preference
        /// messages are dropped, the one-pick disclaimer returns and the model state becomes
        /// Disabled.
        /// </summary>
        private void SGPReducedToSingleSelection()
        {
            (SlipOdds as SlipOddsViewModel)?.SGPReducedToOneSelection();
            SafeMessagingCenter.Unsubscribe<object, OddsType>(this,
                DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString());
            SetDisclaimerLabels(SGPModel);
            SGPModel.SameGameParlayModelState = SameGameParlayModelState.Disabled;
        }

        public void DisplayPickModificationFailedError(bool picksAdded)
        {
            // Shows a fixed add or remove failure message. Each call replaces the timer, so
            // repeated failures keep the message until five seconds after the last one.
            CalculateBetsErrorMessage = picksAdded ? "Selection cannot be added." : "Selection cannot be removed.";
            _errorMessageDisplayTimer = CreateErrorMessageTimer();
            _errorMessageDisplayTimer.Enabled = true;
        }

        /// <summary>
        /// Stops and disposes any previous timer, then builds a one-shot 5000 ms timer that clears
        /// the message when it elapses.
        /// </summary>
        private Timer CreateErrorMessageTimer()
        {
            if (_errorMessageDisplayTimer != null)
            {
                _errorMessageDisplayTimer.Stop();
                _errorMessageDisplayTimer.Dispose();
            }

            var timer = new Timer(5000);
            timer.AutoReset = false;
            timer.Elapsed += ClearCalculateBetsErrorMessage;
            return timer;
        }

        private void ClearCalculateBetsErrorMessage(System.Object source, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed fires on a timer thread, so the clearing moves to the main thread. There it
            // is ignored unless the source is still the current timer, which covers an older timer
            // that fired just before being replaced.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (_errorMessageDisplayTimer == null || !ReferenceEquals(_errorMessageDisplayTimer, source))
                {
                    return;
                }

                _errorMessageDisplayTimer.Stop();
                _errorMessageDisplayTimer.Dispose();

                CalculateBetsErrorMessage = "";
            });
        }

        #region Information Display

        private bool _isSGPLoading;

        public bool IsSGPLoading
        {
            get => _isSGPLoading;
            set => SetProperty(ref _isSGPLoading, value);
        }

        private bool _expandedWhileLoading;

        public bool ExpandedWhileLoading
        {
            // Set when the slip expands during loading; FinishSGPLoading clears it for
            // non-in-house parlays.
            get => _expandedWhileLoading;
            set => SetProperty(ref _expandedWhileLoading, value);
        }

        private bool _isAddPicksEnabled;

        public bool IsAddPicksEnabled
        {
            get => _isAddPicksEnabled;
            set
            {
                // A hidden button always stores false. A visible one stores the value only when
                // the odds are neither closed nor suspended, so visibility must be set before
                // enabled.
                if (IsAddPicksVisible)
                {
                    bool isAddPicksEnabled = value && !SlipOdds.IsClosed && !SlipOdds.IsSuspended;
                    SetProperty(ref _isAddPicksEnabled, isAddPicksEnabled);
                }
                else
                {
                    SetProperty(ref _isAddPicksEnabled, false);
                }
            }
        }

        private bool _isTurnToSgpxVisible;

        public bool IsTurnToSgpxVisible
        {
            get => _isTurnToSgpxVisible;
            set => SetProperty(ref _isTurnToSgpxVisible, value);
        }

        #endregion

        #region Methods (Order of actions)

        /// <summary>
        /// When this card has more picks than the card it replaces, the last pick is taken as the
        /// new one and disabled until FinishSGPLoading clears it.
        /// </summary>
        private void AnimateNewSelection(SlipSameGameParlayViewModel oldVM)
        {
            if (oldVM.SGPPicks.Count < SGPPicks.Count)
            {
                // Show and animate the addition
                _changingSelection = SGPPicks.Last();
                _changingSelection?.SetPickEnabled(false, true);
            }
        }

        /// <summary>
        /// Prepares the shared state, then asks the slip state to validate without waiting for the
        /// result.
        /// </summary>
        private void ValidateSelectionsAndCalculateOdds(CalculateBetsCaller caller)
        {
            StartValidateSelectionsAndCalculateOdds();
            _betSlipState.RequestValidateBets(caller);
        }

        private async Task<bool> ValidateSelectionsAndCalculateOddsForRemoval(CalculateBetsCaller caller)
        {
            StartValidateSelectionsAndCalculateOdds();
            await _betSlipState.ValidateBets(caller, true);
            return _wasSGPCreated;
        }

        /// <summary>
        /// Sets _wasSGPCreated to true so that only a failing response can clear it. It captures
        /// the outcome of the card stored for this parlay, animates an added pick, and proposes
        /// replacing the previous card.
        /// </summary>
        private void StartValidateSelectionsAndCalculateOdds()
        {
            _wasSGPCreated = true;
            _isInitialCalculation = false;

            var slipSingle = _betSlipState.GetSGPContainerByProviderEventIdIfExists(SGPModel.ProviderEventId,
                SGPModel.Id);

            _oldSelectedOutcome = null;

            if (slipSingle is SlipSingleBetContainerViewModel eitherChildContainer)
            {
                if (eitherChildContainer.GetSlipSingle() is SlipSameGameParlayViewModel oldVM)
                {
                    _oldSelectedOutcome = oldVM.SelectedOutcomeModel;
                    AnimateNewSelection(oldVM);
                }
            }

            ProposeRemovalOfPreviousSGP();
        }

        /// <summary>
        /// Handles three kinds of response. A null response marks creation as failed and tracks it,
        /// and loading is not finished. A status code is handled as a failure, split into
        /// not-combinable and other errors. Bets update the odds, load rewards on a worker thread
        /// and recompute stake availability. Responses are ignored once a bet is being placed,
        /// except while its response is being processed.
        /// </summary>
        public void HandleCalculateBetsResponse(CalculateBetsResponse calculation)
        {
            if (!CanProcessUpdates())
            {
                return;
            }

            if (calculation == null)
            {
                _wasSGPCreated = false;
                if (_shouldTrackAnalyticsForPrePack)
                {
                    foreach (var it in SGPModel.SelectionsToAdd)
                    {
                        TrackPrePackOutcomeFailedResult(it.Id);
                    }
                }
                else
                {
                    TrackFailedOutcomeResult();
                }
                return;
            }

            // Any status code counts as a failure. Selections that cannot be combined either bring
            // back the previous parlay or show the removal-failed message; any other code makes
            // the parlay ineligible.
            if (calculation != null && calculation?.StatusCode != null)
            {
                _wasSGPCreated = false;
                if (calculation.StatusCode == CalculateBetsErrorStatusCode.SelectionsCannotBeCombined.ToString())
                {
                    if (_isInitialCalculation && _oldSelectedOutcome != null)
                    {
                        _betSlipState.ProposeSgpRemovalAsync(SelectedOutcomeModel);
                        // The restored outcome is flagged as an existing parlay. Its second flag
                        // is true when the restored parlay had fewer selections than the rejected
                        // one, and FindUniqueId then takes this model's last selection as the
                        // tracked id.
                        _oldSelectedOutcome.ExistingSGP = new ExistingSGP(true, _oldSelectedOutcome.SGPModel.Selections.Length < SelectedOutcomeModel.SGPModel.Selections.Length);
                        _betSlipState.ProposeAddition(_oldSelectedOutcome, false);
                        _trackingSelectionId = FindUniqueId(_oldSelectedOutcome);
                        _trackingPrePackId = FindPrepackId(_oldSelectedOutcome, _trackingSelectionId);
                    }
                    else
                    {
                        // Shows the fixed removal-failed message for five seconds.
                        DisplayPickModificationFailedError(false);
                    }

                    if (_shouldTrackAnalyticsForPrePack)
                    {
                        foreach (var it in SGPModel.SelectionsToAdd)
                        {
                            TrackPrePackOutcomeFailedResult(it.Id, CalculateBetsErrorStatusCode.SelectionsCannotBeCombined.ToString());
                        }
                    }
                    else
                    {
                        TrackFailedOutcomeResult(CalculateBetsErrorStatusCode.SelectionsCannotBeCombined.ToString());
                    }
                }
                else
                {
                    IsSameGameParlayEligible = false;
                    if (_shouldTrackAnalyticsForPrePack)
                    {
                        foreach (var it in SGPModel.SelectionsToAdd)
                        {
                            TrackPrePackOutcomeFailedResult(it.Id, calculation.StatusCode);
                        }
                    }
                    else
                    {
                        TrackFailedOutcomeResult(calculation.StatusCode);
                    }
                    NotifySgpSelectionsChanged();
                }
                return;
            }

            if (calculation.Bets != null)
            {
                // Returns the first SameGameParlay bet whose first mapped selection id equals the
                // model's first selection id.
                var bet = GetCurrentSGPFromCalculateBetsResponse(calculation);
                if (bet != null)
                {
                    SlipOdds.UpdateEnterpriseOdds(bet.DisplayOdds, bet.TrueOdds);
                    // Odds changes are accepted automatically unless a pick update marked the
                    // state LineOrOddsChanged; in that case acceptance is left pending.
                    if (SGPModel.SameGameParlayModelState != SameGameParlayModelState.LineOrOddsChanged)
                    {
                        SlipOdds?.AcceptOddsChange();
                    }

                    // Rewards load on a worker thread. All follow-up changes (tracking,
                    // notification, eligibility, flag resets) are posted to the main thread after
                    // they finish.
                    Task.Run(async () =>
                    {
                        await LoadSGPRewardsAsync(calculation, bet);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (_shouldTrackAnalyticsForPrePack)
                            {
                                foreach (var it in SGPModel.SelectionsToAdd)
                                {
                                    TrackPrePackOutcomeSuccessfulResult(it.Id);
                                }
                            }

                            NotifySgpSelectionsChanged();

                            var suspendedCount = SGPModel.Selections.Count(it => it.IsSuspended);
                            var closedCount = SGPModel.Selections.Count(it => !it.IsMarketOpen);
                            IsSameGameParlayEligible = SGPModel.Selections.Length > (suspendedCount + closedCount) - 1;
                            // Pre-pack tracking stops after the first priced result.
                            _shouldTrackAnalyticsForPrePack = false;
                            ResetCalculateBetsFlags();
                            BettingApp.Instance.SelectedOutcomesChanged?.Invoke(this, new PropertyChangedEventArgs(null));
                        });
                    });
                }

                // Stake availability is recomputed only when the odds view is open and not
                // suspended. Example with 3 selections: 3 closed, 3 suspended or 3 combined marks
                // the offers closed; 2 of any kind marks them suspended; 1 marks neither.
                if (SlipOdds is SlipOddsViewModel eo && !eo.IsClosed && !eo.IsSuspended)
                {
                    var suspendedCount = SGPModel.Selections.Count(it => it.IsSuspended);
                    var closedCount = SGPModel.Selections.Count(it => !it.IsMarketOpen);
                    var closedSuspendedCount = suspendedCount + closedCount;

                    // The response is non-null here, so this call always clears the loading state.
                    eo.UpdateLoadingState(calculation == null);

                    var offersAreClosed = closedCount == SGPModel.Selections.Length ||
                                          suspendedCount == SGPModel.Selections.Length ||
                                          closedSuspendedCount == SGPModel.Selections.Length;
                    var offersAreSuspended = suspendedCount == SGPModel.Selections.Length - 1 ||
                                             closedCount == SGPModel.Selections.Length - 1 ||
                                             closedSuspendedCount == SGPModel.Selections.Length - 1;

                    InputStake.UpdateEnabledStatus(offersAreClosed, offersAreSuspended, eo.IsStateLoading);
                    UpdateKeyboardStatus();
                }

            }

            // Reached by responses without a status code, whether or not they contain bets.
            FinishSGPLoading();

            // Without bets the flags are reset here; with bets they are reset after the rewards
            // finish loading.
            if (calculation?.Bets == null)
            {
                ResetCalculateBetsFlags();
            }
        }

        /// <summary>
        /// Looks up this event's container with an empty parlay id and skips rewards if none
        /// exists. Otherwise it builds a validation model from the bet and loads rewards using the
        /// response's selection count, or 1 if that is missing.
        /// </summary>
        private async Task LoadSGPRewardsAsync(CalculateBetsResponse calculation, Bet bet)
        {
            var isLoggedIn = _bettingPermissionsModule.IsLoggedIn;
            
            var unModSGPState = _betSlipState.GetSGPContainerByProviderEventIdIfExists(SGPModel.ProviderEventId,"");
            if (unModSGPState == null)
            {
                return;
            }
            
            var bettValModel = new BetValidationModel(bet, unModSGPState, isLoggedIn);
            await LoadRewards(bettValModel, calculation.SelectionsForYourBet?.Length ?? 1);
        }

        private Bet GetCurrentSGPFromCalculateBetsResponse(CalculateBetsResponse calculation)
        {
            return calculation.Bets?.FirstOrDefault(bet =>
                bet.Type == BetTypeModels.SameGameParlay.EnterpriseKey &&
                bet.SelectionsMapped?.FirstOrDefault()?.Id ==
                SGPModel.Selections.FirstOrDefault()?.Id);
        }

        /// <summary>
        /// Clears only _isInitialCalculation.
        /// </summary>
        private void ResetCalculateBetsFlags()
        {
            _isInitialCalculation = false;
        }

        /// <summary>
        /// Each push handler ignores updates once any place-bet status is set. This is stricter
        /// than CanProcessUpdates, because ProcessingPlaceBetsResponse also blocks here. The update
        /// then goes to SameGameParlayPusherUtil with this card's model, picks, odds and the
        /// validation callback, which does not wait for a result.
        /// </summary>
        private void SelectionUpdatedViaSportsDataApi(object sender, SportsDataMarket market)
        {
            if (SelectedOutcomeModel.PlaceBetStatus != OutcomePlaceBetStatus.NotSet)
            {
                return;
            }
            SameGameParlayPusherUtil.SelectionUpdatedViaSportsDataApi(this, market, SGPModel, SGPPicks, SlipOdds, ValidateSelectionsAndCalculateOdds);
        }

        /// <summary>
        /// Outcome-level sports-data variant, with the same guard.
        /// </summary>
        private void SelectionOutcomeUpdatedViaSportsDataApi(object sender, OutcomeModel market)
        {
            if (SelectedOutcomeModel.PlaceBetStatus != OutcomePlaceBetStatus.NotSet)
            {
                return;
            }
            SameGameParlayPusherUtil.SelectionOutcomeUpdatedViaSportsDataApi(this, market, SGPModel, SGPPicks, SlipOdds, ValidateSelectionsAndCalculateOdds);
        }

        /// <summary>
        /// Offer-message variant, registered on the pusher path when the smart slip flag is off.
        /// </summary>
        private void SelectionUpdatedViaPusher(Offer newOffer)
        {
            if (SelectedOutcomeModel.PlaceBetStatus != OutcomePlaceBetStatus.NotSet)
            {
                return;
            }
            SameGameParlayPusherUtil.SelectionUpdatedViaPusher(this, newOffer, SGPModel, SGPPicks, SlipOdds, ValidateSelectionsAndCalculateOdds);
        }

        /// <summary>
        /// Outcome-level pusher variant, registered when the smart slip flag is on.
        /// </summary>
        private void SelectionOutcomeUpdatedViaPusher(object obj, OutcomeModel model)
        {
            if (SelectedOutcomeModel.PlaceBetStatus != OutcomePlaceBetStatus.NotSet)
            {
                return;
            }

            SameGameParlayPusherUtil.SelectionOutcomeUpdatedViaPusher(this, model, SGPModel, SGPPicks, SlipOdds, ValidateSelectionsAndCalculateOdds);
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the odds-behavior, disposed, event and expanded messages by key, then the offer
        /// and sports-data handlers for each selection in the outcome's model. A missing model
        /// gives an empty provider id. Any exception is written to the console and swallowed, so
        /// Dispose goes on.
        /// </summary>
        private void UnsubscribeFromMessagingCenter()
        {
            try
            {
                string providerEventId = SGPModel?.ProviderEventId ?? string.Empty;

                TryMessagingCenterUnsubscribe<object, OddsType>(this,
                    DKBettingMessagingCenterKeys.OddsChangeBehaviorChanged.ToString());
                TryMessagingCenterUnsubscribe<object, string>(this,
                    $"{DKBettingMessagingCenterKeys.SGPDisposed}{providerEventId}");
                TryMessagingCenterUnsubscribe<IGamingPusherClient, ALVITIA.Native.Api.SportingEvents.Contracts.Event>(this,
                    $"event-{providerEventId}");
                TryMessagingCenterUnsubscribe<object, string>(this,
                    DKBettingMessagingCenterKeys.SGPBetSlipExpanded.ToString());
                foreach (var it in SelectedOutcomeModel.SGPModel.Selections)
                {
                    SafeMessagingCenter.Unsubscribe<object, Offer>(this,
                        "offer-" + it.MarketId);
                    SafeMessagingCenter.Unsubscribe<object, SportsDataMarket>(this,
                        SportsDataEventChannels.GetMarketChangeChannel(it.MarketId));
                    SafeMessagingCenter.Unsubscribe<Offer>(this,
                        "offer-" + it.MarketId);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Names the selection that differs between the restored parlay and this one. When picks
        /// were being added it is this model's last selection. Otherwise it is the one id in the
        /// old parlay but not in this one, or empty when there is not exactly one. Example: old [A,
        /// B, C] and new [A, C] returns B.
        /// </summary>
        private string FindUniqueId(BaseSelectedOutcomeModel oldSelectedOutcome)
        {
            if (oldSelectedOutcome.ExistingSGP.WasIncreasingPicks)
            {
                return SGPModel.Selections.Last().Id;
            }

            var oldSelections = oldSelectedOutcome.SGPModel.Selections.Select(selection => selection.Id);
            var newSelections = SGPModel.Selections.Select(selection => selection.Id);
            var uniqueSelectionIds = oldSelections.Except(newSelections);

            try
            {
                return uniqueSelectionIds.Single();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns that selection's pre-pack id in the old parlay, or null when it is not found.
        /// </summary>
        private string FindPrepackId(BaseSelectedOutcomeModel oldSelectedOutcome, string selectionId)
        {
            var selection = oldSelectedOutcome.SGPModel?.Selections.FirstOrDefault(sel => sel.Id == selectionId);

            if (selection == null)
            {
                return null;
            }

            return selection.PrePackId;
        }

        /// <summary>
        /// Result flag for removal validation: set to true before each request and cleared by null
        /// or error responses.
        /// </summary>
        bool _wasSGPCreated;

        #endregion

        #region UI Elements
        
        public Command AddPicksCommand { get; }
        public Command TurnToSgpxCommand { get; }

        #endregion

        #region Betslip analytics

        /// <summary>
        /// Sent after a removal completes, with the ids captured when the removal started.
        /// </summary>
        private void TrackSuccessfulRemoval()
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"Type", "OutcomeResult"},
                {"SportEventId", SGPModel.ProviderEventId},
                {"selectionId", _trackingSelectionId},
                {"prePackId", _trackingPrePackId},
                {"status", "Removed" },
                {"fromBetSlip", true},
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"IsInHouseSGP", SGPModel.IsInHouseSgp},
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Sent when a removal begins, before any validation.
        /// </summary>
        private void TrackRemoveSelectionRequest()
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"Type", "OutcomeAction"},
                {"SportEventId", SGPModel.ProviderEventId},
                {"selectionId", _trackingSelectionId},
                {"prePackId", _trackingPrePackId},
                {"status", "IsRemoving" },
                {"fromBetSlip", true},
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"IsInHouseSGP", SGPModel.IsInHouseSgp},
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Failure result carrying the status code, or NoStatus for a null response.
        /// </summary>
        private void TrackFailedOutcomeResult(string status = "NoStatus")
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"Type", "OutcomeResult"},
                {"SportEventId", SGPModel.ProviderEventId},
                {"selectionId", _trackingSelectionId},
                {"prePackId", _trackingPrePackId},
                {"status", status },
                {"fromBetSlip", true},
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"IsInHouseSGP", SGPModel.IsInHouseSgp}
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Includes the current pick count and the comma-joined selection ids.
        /// </summary>
        private void TrackAddPicksPressed()
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"Type", "AddPicksButtonPressed"},
                {"SportEventId", SGPModel.ProviderEventId},
                {"SelectionCount", SGPPicks?.Count ?? 0},
                {"SelectionIds", CreateCSVOfSelectionIds()},
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"IsInHouseSGP", SGPModel.IsInHouseSgp}
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Reads the pre-pack fields from the model, with empty strings for a missing filter name
        /// or page.
        /// </summary>
        private void TrackPrePackOutcomeAction(string selectionId)
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"SportEventId", SGPModel.ProviderEventId},
                {"Type", "OutcomeAction"},
                {"prePackId", SGPModel.PrePackInfo?.PrePackId},
                {"filterName", SGPModel.PrePackInfo?.FilterName ?? ""},
                {"page", SGPModel.PrePackInfo?.OriginPage?.ToString() ?? ""},
                {"selectionId", selectionId},
                 { "status", "IsAdding" },
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"IsInHouseSGP", SGPModel.IsInHouseSgp}
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Sent for each added selection once the first priced response has loaded its rewards.
        /// </summary>
        private void TrackPrePackOutcomeSuccessfulResult(string selectionId)
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"SportEventId", SGPModel.ProviderEventId},
                {"Type", "OutcomeResult"},
                {"prePackId", SGPModel.PrePackInfo?.PrePackId},
                {"filterName", SGPModel.PrePackInfo?.FilterName ?? ""},
                {"page", SGPModel.PrePackInfo?.OriginPage?.ToString() ?? ""},
                {"selectionId", selectionId},
                 { "status", "Added" },
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"isInHouseSGP", SGPModel.IsInHouseSgp}
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Per-selection failure event for pre-pack parlays, carrying the status code or NoStatus.
        /// </summary>
        private void TrackPrePackOutcomeFailedResult(string selectionId, string status = "NoStatus")
        {
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>() {
                {"Type", "OutcomeResult"},
                {"SportEventId", SGPModel.ProviderEventId},
                {"selectionId", selectionId},
                {"prePackId", SGPModel.PrePackInfo?.PrePackId},
                {"filterName", SGPModel.PrePackInfo?.FilterName ?? ""},
                {"page", SGPModel.PrePackInfo?.OriginPage?.ToString() ?? ""},
                {"status", status },
                {"fromBetSlip", true},
                {"isLive", SelectedOutcomeModel.IsEventLive},
                { "isInHouseSGP", SGPModel.IsInHouseSgp }
            };

            TrackEvent(trackerDictionary);
        }

        private IXamarinTracker _xamarinTracker;

        /// <summary>
        /// Resolves the tracker on first use and writes AreDynamicOddsEnabled into the caller's
        /// dictionary before sending it under the name SgpTracks.
        /// </summary>
        private void TrackEvent(Dictionary<string, object> trackerDictionary)
        {
            if (_xamarinTracker is null)
            {
                _xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();
            }

            trackerDictionary["AreDynamicOddsEnabled"] = "EventInfoUnavailable";

            _xamarinTracker.TrackEvent("SgpTracks", trackerDictionary, false);
        }

        private void TrackPusherIsSGPEligibleFalse()
        {
            // This payload already holds AreDynamicOddsEnabled; TrackEvent writes the same value
            // again.
            Dictionary<string, object> trackerDictionary = new Dictionary<string, object>
            {
                {"Type", "BetSlipPusherUpdate"},
                {"SportEventId", SGPModel.ProviderEventId},
                {"IsSgpEligible", false},
                {"SelectionCount", SGPPicks?.Count ?? 0},
                {"SelectionIds", CreateCSVOfSelectionIds()},
                {"isLive", SelectedOutcomeModel.IsEventLive},
                {"IsInHouseSGP", SGPModel.IsInHouseSgp},
                {"AreDynamicOddsEnabled", "EventInfoUnavailable"}
            };

            TrackEvent(trackerDictionary);
        }

        /// <summary>
        /// Example: picks A and B give "A,B"; no picks give an empty string.
        /// </summary>
        private string CreateCSVOfSelectionIds()
        {
            var selectionIds = SGPPicks.Select(pick => pick.SelectionId).ToArray();
            return string.Join(",", selectionIds);
        }

        /// <summary>
        /// Pre-pack tracking needs a non-empty pre-pack id, a parlay not from a previous session
        /// and an origin other than the web view.
        /// </summary>
        private bool ShouldTrackAnalyticsForPrePack(SameGameParlayModel sameGameParlayModel)
        {
            return !string.IsNullOrEmpty(sameGameParlayModel.PrePackInfo?.PrePackId) &&
                   sameGameParlayModel.FromPreviousSession == false &&
                   sameGameParlayModel.PrePackInfo?.OriginPage != PrePackOriginPage.WebView;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Runs in order: detach from the odds view, run base disposal, dispose and clear the
        /// picks, release every pusher channel for SubscriberKey, then drop the messaging
        /// subscriptions and the model handler. After that it broadcasts SGPDisposed unless a newer
        /// card turned that off, and drops the parlay-id keys. SGPModel must still be set here
        /// because several keys are built from it.
        /// </summary>
        public override void Dispose()
        {
            if (SlipOdds != null)
            {
                SlipOdds.PropertyChanged -= SlipOddsOnPropertyChanged;
            }

            base.Dispose();

            SGPPicks.ForEach(pick => { pick.Dispose(); });
            // Picks are replaced with an empty list, so later reads see no picks.
            SGPPicks = new List<SGPPickInfoViewModel>().AsReadOnly();

            _pusherClient.UnsubscribeAll(SubscriberKey);

            UnsubscribeFromMessagingCenter();

            SGPModel.PropertyChanged -= SGPModelOnPropertyChanged;
            
            if (_shouldSendSGPDisposedMessage)
            {
                SafeMessagingCenter.Send<object>(this,
                    DKBettingMessagingCenterKeys.SGPDisposed.ToString() + SGPModel.ProviderEventId);
            }
            SafeMessagingCenter.Unsubscribe<SameGameParlayModel>(this,
                DKBettingMessagingCenterKeys.SGPSelection_Update_WithSGPId_ + SGPModel.Id);
            SafeMessagingCenter.Unsubscribe<List<SameGameParlayNonCombinableModel>>(this,
                DKBettingMessagingCenterKeys.SGPNonCombinableSelection_Update_WithSGPId_ + SGPModel.Id);
            
            NonCombinablePicksModel?.Dispose();
        }

        #endregion

        #region ISlipViewModel

        /// <summary>
        /// After the base swap, adopts the new outcome's parlay model and runs setup again, whose
        /// eligibility pass still acts on the old picks. It then rebuilds the picks from
        /// SelectionsToAdd, reusing pick view models by selection id and marking only the final
        /// index as last. Example: old picks A and B with new A, B and C keep A and B and add C as
        /// the last pick.
        /// </summary>
        public override void ReplaceOutcome(BaseSelectedOutcomeModel oldSelectedOutcomeModel,
            BaseSelectedOutcomeModel newSelectedOutcomeModel)
        {
            base.ReplaceOutcome(oldSelectedOutcomeModel, newSelectedOutcomeModel);

            var sgpModel = newSelectedOutcomeModel.SGPModel;
            SGPModel = sgpModel;
            SetupOfSgp(sgpModel);

            SGPPicks = sgpModel.SelectionsToAdd.Select((it, index) =>
            {
                var oldPick = SGPPicks.FirstOrDefault(pick => pick.SelectionId == it.SelectionId);
                if (oldPick == null)
                {
                    return new SGPPickInfoViewModel(it, SlipLine, index == sgpModel.SelectionsToAdd.Count - 1, sgpModel.IsInHouseSgp, false, sgpModel.IsSameGameParlayEditable());
                }

                oldPick.IsLastPick = index == sgpModel.SelectionsToAdd.Count - 1;
                return oldPick;
            }).ToList().AsReadOnly();

            NotifySgpSelectionsChanged();
        }

        private void NotifySgpSelectionsChanged()
        {
            // Broadcasts, with no payload, on the selections-changed key for this provider event.
            SafeMessagingCenter.Send<object>(this, DKBettingMessagingCenterKeys.SGPSelectionsChanged + SGPModel.ProviderEventId);
        }

        #endregion
    }
}
