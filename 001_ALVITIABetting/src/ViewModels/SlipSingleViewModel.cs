/*
 * Backs a bet slip entry for a single pick or, through the second constructor, a same-game parlay
 * of several picks. IsSGP depends only on whether SGPModel is set, and Dispose uses it to decide
 * whether to leave a per-pick push channel. Parlay picks are wrapped in SGPPickInfoViewModel
 * items. Callers can batch changes to them between BeginSGPPicksUpdate and EndSGPPicksUpdate so
 * bindings get a single notice. ReplaceOutcome moves the existing odds, stake and line view models
 * to a new outcome in a fixed order.
 */
namespace ALVITIA.Betting.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ALVITIA.Betting.Api.SameGameParlay;
    using ALVITIA.Betting.Constants;
    using ALVITIA.Betting.Misc;
    using ALVITIA.Betting.Models;
    using ALVITIA.Betting.ViewModels.Interfaces;
    using ALVITIA.SportingEvents.Utilities;
    using ALVITIA.Inf.Native.Utilities;
    using ALVITIA.Native.Extensions;
    using SGPViewModels = BetSlip.SameGameParlay;

    public class SlipSingleViewModel : SlipBetViewModel, IDisposable
    {
        private IBettingFeatureManagerHelper _featureManagerHelper;
        private BetSlipState _betSlipState;
        /// <summary>
        /// While this is true, setting SGPPicks stores the value without notifying bindings.
        /// </summary>
        private bool _disableSGPPicksNotifications = false;
        /// <summary>
        /// Records that a value was stored during a batch, so EndSGPPicksUpdate knows whether to
        /// raise its one notice.
        /// </summary>
        private bool _didSGPPicksChange = false;
        private IReadOnlyList<SGPPickInfoViewModel> _sGPPicks;
        private bool _isParlaySectionVisible = false;
        private bool _ineligibleForIncrementalParlayBoost = false;

        /// <summary>
        /// Leaves every property at its default: SelectedOutcomeModel is null and IsSGP is false.
        /// </summary>
        public SlipSingleViewModel()
        {
        }

        /// <summary>
        /// Passes the single outcome to the base as a one-item list. The SGP constructor below
        /// passes null instead.
        /// </summary>
        public SlipSingleViewModel(BaseSelectedOutcomeModel selectedOutcomeModel,
                                   SlipOddsViewModel slipOdds,
                                   InputStakeViewModel inputStake,
                                   IEventPusherClient pusherClient,
                                   IBettingFeatureManagerHelper featureManagerHelper,
                                   ISlipLineViewModel slipLineViewModel)
        : base(new List<BaseSelectedOutcomeModel> { selectedOutcomeModel }, inputStake, pusherClient, featureManagerHelper)
        {
            _featureManagerHelper = featureManagerHelper;
            // Reads the app-wide bet slip state once; the field is assigned only in the
            // constructors.
            _betSlipState = BettingApp.Instance.BetSlipState;

            SelectedOutcomeModel = selectedOutcomeModel;
            InputStake = inputStake;
            SlipOdds = slipOdds;
            SlipLine = slipLineViewModel;

            SetSGPEligibility(selectedOutcomeModel);
        }

        private void SetSGPEligibility(BaseSelectedOutcomeModel selectedOutcomeModel)
        {
            // A null outcome, model or tag list counts as not eligible. The entry is eligible only
            // when the tags contain the SGP tag.
            IsSGPEligible = (selectedOutcomeModel?.OutcomeModel?.Tags?.Contains(TagsConstants.SGP_TAG) ?? false) == true;
        }

        /// <summary>
        /// Builds the same-game parlay form. The base gets no outcome list, and setting SGPModel
        /// makes IsSGP true. The stake input's enabled status is updated before the picks are
        /// built.
        /// </summary>
        public SlipSingleViewModel(BaseSelectedOutcomeModel selectedOutcomeModel,
                                   SameGameParlayModel sameGameParlayModel,
                                   SlipOddsViewModel slipOdds,
                                   InputStakeViewModel inputStake,
                                   IEventPusherClient pusherClient,
                                   IBettingFeatureManagerHelper featureManagerHelper,
                                   ISlipLineViewModel slipLineViewModel)
        : base(null, inputStake, pusherClient, featureManagerHelper)
        {
            _featureManagerHelper = featureManagerHelper;
            _betSlipState = BettingApp.Instance.BetSlipState;

            SelectedOutcomeModel = selectedOutcomeModel;
            SGPModel = sameGameParlayModel;
            InputStake = inputStake;
            SlipOdds = slipOdds;
            InputStake.UpdateEnabledStatus(false, false, true);
            SlipLine = slipLineViewModel;
            // Each selection to add becomes one pick. For example, with three selections the
            // indexes 0, 1 and 2 give isLast values of false, false and true, so only the final
            // pick is flagged as last. Every pick also gets the in-house and editable flags from
            // the parlay model. No batch is open here, so the setter notifies normally.
            SGPPicks = sameGameParlayModel.SelectionsToAdd.Select((selection, index) => new SGPPickInfoViewModel(selection, slipLineViewModel, index == sameGameParlayModel.SelectionsToAdd.Count - 1, sameGameParlayModel.IsInHouseSgp, false, sameGameParlayModel.IsSameGameParlayEditable())).ToList().AsReadOnly();

            SetSGPEligibility(selectedOutcomeModel);
        }

        /// <summary>
        /// Opens a batch: from now until EndSGPPicksUpdate, SGPPicks changes raise no notice, so
        /// bindings keep showing the list they last received.
        /// </summary>
        public void BeginSGPPicksUpdate()
        {
            _disableSGPPicksNotifications = true;
            _didSGPPicksChange = false;
        }

        /// <summary>
        /// Raises at most one SGPPicks notice for the whole batch, and none if nothing was set. The
        /// flags are reset, so a later batch starts clean.
        /// </summary>
        public void EndSGPPicksUpdate()
        {
            _disableSGPPicksNotifications = false;
            if (_didSGPPicksChange)
            {
                _didSGPPicksChange = false;
                OnPropertyChanged(nameof(SGPPicks));
            }
        }

        public IReadOnlyList<SGPPickInfoViewModel> SGPPicks
        {
            get => _sGPPicks;
            private protected set
            {
                // Inside a batch the new list is stored at once, so reads in code already see it,
                // but the notice waits for EndSGPPicksUpdate.
                if (_disableSGPPicksNotifications)
                {
                    _sGPPicks = value;
                    _didSGPPicksChange = true;
                    return;
                }

                SetProperty(ref _sGPPicks, value);
            }
        }

        public bool IsParlaySectionVisible
        {
            get => _isParlaySectionVisible;
            set
            {
                // After the value is set, if this instance is the same-game parlay subclass, its
                // disclaimer labels are recomputed from SGPModel. For any other instance the cast
                // yields null and only the property change happens.
                SetProperty(ref _isParlaySectionVisible, value);
                (this as SGPViewModels.SlipSameGameParlayViewModel)?.SetDisclaimerLabels(SGPModel);
            }
        }

        public bool IneligibleForIncrementalParlayBoost
        {
            get => _ineligibleForIncrementalParlayBoost;
            set
            {
                SetProperty(ref _ineligibleForIncrementalParlayBoost, value);
            }
        }

        public SameGameParlayModel SGPModel { get; set; }

        /// <summary>
        /// True exactly when SGPModel is non-null. Assigning SGPModel later therefore switches this
        /// entry between single and parlay handling, including in Dispose.
        /// </summary>
        public bool IsSGP => SGPModel != null;

        /// <summary>
        /// Falls back to the parlay's event id when there is no selected outcome, so a parlay entry
        /// is keyed by its event.
        /// </summary>
        public string SingleInStackId => SelectedOutcomeModel?.OutcomeId ?? SGPModel?.EventId;
        public string EventId => SelectedOutcomeModel?.OfferEvent?.EventId ?? SGPModel?.EventId;

        public virtual void Dispose()
        {
            // Releases the odds first, then the odds display preference subscription. That
            // unsubscribe is wrapped, so a messaging failure is tracked and disposal continues.
            SlipOdds?.DisposeOdds();

            TryMessagingCenterUnsubscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString());

            // Only single picks leave a push channel here, and SelectedOutcomeModel must be set
            // for them. The channel name depends on the new-offers feature flag: it is per offer
            // when the flag is on and per event group otherwise. The same name is then removed
            // from both the pusher client and the subscribed channel set.
            if (!IsSGP)
            {
                string pusherChannel;
                if (_featureManagerHelper.IsNewOffersChannelEnabled())
                {
                    pusherChannel = $"offerv2-{SelectedOutcomeModel.ProviderId}-{SelectedOutcomeModel.ProviderOfferId}";
                }
                else
                {
                    pusherChannel = "eventgroupv2-" + SelectedOutcomeModel.EventGroupId;
                }

                _pusherClient.Unsubscribe(pusherChannel, SubscriberKey);
                _subscribedChannels.Remove(pusherChannel);
            }
        }

        /// <summary>
        /// Any exception from unsubscribing is reported through Track and swallowed, so callers
        /// such as Dispose keep going.
        /// </summary>
        internal static void TryMessagingCenterUnsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
        {
            try
            {
                SafeMessagingCenter.Unsubscribe<TSender, TArgs>(subscriber, message);
            }
            catch (Exception e)
            {
                e.Track();
            }
        }

        public BaseSelectedOutcomeModel SelectedOutcomeModel { get; private set; }

        public InputStakeViewModel InputStake { get; }

        /// <summary>
        /// If this <see cref="SlipSingleViewModel"/> was created for an alt line, <see cref="MainLineSelectedOutcome"/> is the main line.
        /// </summary>
        public BetSlipSelectedOutcomeModel MainLineSelectedOutcome { get; set; }

        public bool IsSGPEligible { get; set; }

        /// <summary>
        /// The pick priced again by the wager service; with acceptChange the new price is taken at once.
        /// </summary>
        public void UpdateOddsFromEnterpriseOdds(Api.Wager.Contracts.Bet bet, bool acceptChange)
        {
            // A null bet passes null odds, and a null SlipOdds skips both calls through the
            // null-conditional operators.
            SlipOdds?.UpdateEnterpriseOdds(bet?.DisplayOdds, bet?.TrueOdds);
            if (acceptChange)
            {
                SlipOdds?.AcceptOddsChange();
            }
        }

        /// <summary>
        /// The order matters. The old odds are disposed before the odds view model is pointed at
        /// the new outcome. The stake and the selected-outcome list then move to the new id, and
        /// the line view is updated. Only after that is SelectedOutcomeModel replaced and
        /// announced, so the notice comes after everything else already reflects the new outcome.
        /// </summary>
        public override void ReplaceOutcome(BaseSelectedOutcomeModel oldSelectedOutcomeModel, BaseSelectedOutcomeModel newSelectedOutcomeModel)
        {
            SlipOdds?.DisposeOdds();
            (SlipOdds as SlipOddsViewModel)?.ReplaceOutcome(newSelectedOutcomeModel, _featureManagerHelper);

            // newSelectedOutcomeModel must be non-null, because its id is read here without a
            // check.
            InputStake.OutcomeId = newSelectedOutcomeModel.OutcomeId;
            ReplaceSelectedOutcome(oldSelectedOutcomeModel, newSelectedOutcomeModel);

            SlipLine.UpdateChangedLine(newSelectedOutcomeModel);

            SelectedOutcomeModel = newSelectedOutcomeModel;
            OnPropertyChanged(nameof(SelectedOutcomeModel));
        }

        public override void UpdateStatusOfSelectedOutcomes(OutcomePlaceBetStatus outcomePlaceBetStatus)
        {
            base.UpdateStatusOfSelectedOutcomes(outcomePlaceBetStatus);
            // The base update always runs; when no selected outcome is set, that is the only
            // update applied.
            if (SelectedOutcomeModel == null)
            {
                return;
            }
            SelectedOutcomeModel.PlaceBetStatus = outcomePlaceBetStatus;
        }
    }
}
