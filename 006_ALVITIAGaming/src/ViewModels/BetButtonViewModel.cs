using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Bet button for one outcome of an offer: shows its odds and label, follows the outcome's
    /// pushes ("outcome-" + outcome id), and adds the pick to or removes it from the bet slip
    /// through App.SelectedOutcomesRepository.
    /// </summary>
    public class BetButtonViewModel : PusherViewModel, IBetButtonViewModel, IDisposable
    {
        private protected OddsType _currentOddsType;
        private protected string _providerEventId;
        private protected OutcomeModel.LabelType _labelType;
        private protected OutcomeModel _outcomeModel;
        private protected Func<BaseSelectedOutcomeModel> _createSelectedOutcomeModel;

        readonly bool _showDifferential = true;
        readonly IXamarinTracker _xamarinTracker;
        readonly Action<OutcomeModel, bool> _trackSelection;
        string _subscribedOutcomeId;
        bool _isDisposed;

        string _highlightedText;
        string _secondaryText;
        string _userBoostedOdds;
        string _unboostedOddsText;
        bool _isOfferSuspended;
        bool _isOfferClosed;
        bool _isHidden;
        bool _isSelected;
        bool _isBetButtonEmpty;

        /// <summary>
        /// For subclasses that set the event, host page and outcome model themselves and then call
        /// Initialize.
        /// </summary>
        protected BetButtonViewModel()
        {
            OnClick = new Command(OnButtonTapped);
            // When the user changes odds format, the button shows its odds in the new format.
            SafeMessagingCenter.Subscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), (_, oddsType) =>
            {
                _currentOddsType = oddsType;
                if (_outcomeModel != null)
                    UpdateOddsText(_outcomeModel);
            });
        }

        public BetButtonViewModel(Event offerEvent, Offer offer, Outcome outcome, OutcomeModel model,
            OddsType currentOddsType = OddsType.AmericanOdds, BetButtonHostPage hostPage = default,
            IGamingNavigationContext navigationContext = null, int offerIndex = -1,
            AdditionalBetslipTrackingData additionalTrackingData = null,
            OutcomeModel.LabelType labelType = OutcomeModel.LabelType.Odds, bool isFastMarket = false,
            bool showDifferential = true, IXamarinTracker xamarinTracker = null, bool isHead2Head = false,
            Action<OutcomeModel, bool> trackSelection = null) : this()
        {
            OfferEvent = offerEvent;
            Offer = offer;
            Outcome = outcome;
            HostPage = hostPage;
            NavigationContext = navigationContext;
            OfferIndex = offerIndex;
            TrackingData = additionalTrackingData;
            IsFastMarket = isFastMarket;
            IsHead2Head = isHead2Head;
            _showDifferential = showDifferential;
            _xamarinTracker = xamarinTracker;
            _trackSelection = trackSelection;
            _currentOddsType = currentOddsType;
            _providerEventId = offerEvent?.EventId;
            _labelType = labelType;

            Initialize(model, currentOddsType, labelType);

            if (!IsBetButtonEmpty)
            {
                _createSelectedOutcomeModel = () => new BetSlipSelectedOutcomeModel(offer, offerEvent, outcome, null)
                {
                    HostPage = hostPage,
                    TrackingData = additionalTrackingData ?? new AdditionalBetslipTrackingData()
                };
                _subscribedOutcomeId = model.providerOutcomeId;
                SubscribeToOutcome(_subscribedOutcomeId, OutcomeUpdateReceived);
            }

            App.SelectedOutcomesChanged += OnSelectedOutcomesChanged;
            if (navigationContext != null)
            {
                SetPageIdentifier(navigationContext);
            }
        }

        public Event OfferEvent { get; set; }
        public Offer Offer { get; }
        public Outcome Outcome { get; }
        public OutcomeModel OutcomeModel => _outcomeModel;
        public BetButtonHostPage HostPage { get; set; }
        public IGamingNavigationContext NavigationContext { get; }
        public int OfferIndex { get; set; }
        public AdditionalBetslipTrackingData TrackingData { get; }
        public bool IsFastMarket { get; }
        public bool IsHead2Head { get; }
        public string PageIdentifier { get; private set; }

        /// <summary>
        /// What a screen reader says for the button's column and row, such as "Over, 2.5".
        /// </summary>
        public string ColumnAndRowA11yText { get; set; }

        public bool AreChangesAnimated => !IsBetButtonEmpty;

        public string UserBoostedOdds
        {
            get => _userBoostedOdds;
            private set => SetProperty(ref _userBoostedOdds, value);
        }

        public string UnboostedOddsText
        {
            get => _unboostedOddsText;
            private set => SetProperty(ref _unboostedOddsText, value);
        }

        public string HighlightedText
        {
            get => _highlightedText;
            set => SetProperty(ref _highlightedText, value);
        }

        public string SecondaryText
        {
            get => _secondaryText;
            set => SetProperty(ref _secondaryText, value);
        }

        public bool IsOfferSuspended
        {
            get => _isOfferSuspended;
            set => SetProperty(ref _isOfferSuspended, value);
        }

        public bool IsOfferClosed
        {
            get => _isOfferClosed;
            set => SetProperty(ref _isOfferClosed, value);
        }

        public virtual bool IsHidden => _isHidden;

        public Command OnClick { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public bool IsBetButtonEmpty
        {
            get => _isBetButtonEmpty;
            set => SetProperty(ref _isBetButtonEmpty, value);
        }

        public string ProviderOfferId => _outcomeModel?.providerOfferId ?? Offer?.ProviderOfferId;

        /// <summary>
        /// The outcome's own label ("Over", a team), by which rows match a button to a pushed
        /// outcome.
        /// </summary>
        public string OutcomeLabel => _outcomeModel?.label ?? Outcome?.Label;

        public decimal? Line => _outcomeModel?.line ?? Outcome?.Line;

        public string OfferName => Offer?.Label;

        public OutcomeModel GetOutcomeModel() => _outcomeModel;

        public string TeamLogo { get; set; }

        /// <summary>
        /// A missing model, or one with no outcome id (a placeholder), gives an empty button that
        /// cannot be tapped.
        /// </summary>
        protected void Initialize(OutcomeModel model, OddsType oddsType, OutcomeModel.LabelType labelType)
        {
            _outcomeModel = model;
            _currentOddsType = oddsType;
            _labelType = labelType;

            IsBetButtonEmpty = model == null || (string.IsNullOrEmpty(model.providerOutcomeId) && model.PrePackInfo == null);
            if (IsBetButtonEmpty)
            {
                return;
            }

            IsOfferSuspended = model.IsOfferSuspended;
            IsOfferClosed = !model.IsOfferOpen;
            _isHidden = model.IsHidden;
            SecondaryText = GetLabel(model, labelType);
            UpdateOddsText(model);
            IsSelected = IsOutcomeModelSelected(model);
        }

        internal virtual void UpdateOddsText(OutcomeModel model)
        {
            HighlightedText = GetOdds(model, _currentOddsType);

            // A boosted outcome shows its boosted price highlighted and the old price struck out.
            if (model.IsBoosted && model.UnboostedOutcome != null)
            {
                UserBoostedOdds = HighlightedText;
                UnboostedOddsText = GetOdds(model.UnboostedOutcome, _currentOddsType);
            }
            else
            {
                UserBoostedOdds = null;
                UnboostedOddsText = null;
            }
        }

        public virtual bool IsOutcomeModelSelected(OutcomeModel model)
            => model != null && App.SelectedOutcomesRepository?.IsOutcomeSelected(model.providerOutcomeId, _providerEventId) == true;

        void OnButtonTapped()
        {
            if (IsBetButtonEmpty || IsOfferClosed || IsOfferSuspended)
            {
                return;
            }

            if (IsSelected)
            {
                Deselect();
                return;
            }

            // Selected at once so the tap feels immediate; OnSelectedOutcomesChanged corrects it
            // if the slip refuses the pick.
            IsSelected = true;
            _trackSelection?.Invoke(_outcomeModel, true);
            ProposeAdditionOfOutcome();
        }

        /// <summary>
        /// While a bet is being placed the slip must not change: the user gets a toast and the
        /// pick stays.
        /// </summary>
        private protected virtual void Deselect()
        {
            if (BettingApp.Instance != null && BettingApp.Instance.IsPlacingBet)
            {
                ToastMessageUtil.ShortToast(Strings.PlacingBetCantChangeBetsToast, 2000);
                TrackPlacingBetCantChangeBetsToast(_outcomeModel?.providerOutcomeId ?? "");
                return;
            }

            _trackSelection?.Invoke(_outcomeModel, false);
            RunSelectedOutcomesTask(() => App.SelectedOutcomesRepository.ProposeRemoval(_outcomeModel.providerOutcomeId));
        }

        private protected virtual void ProposeAdditionOfOutcome()
        {
            RunSelectedOutcomesTask(() => App.SelectedOutcomesRepository.ProposeAddition(_createSelectedOutcomeModel()));
        }

        /// <summary>
        /// Slip changes run off the UI thread; a failure is logged and the button follows the slip
        /// again.
        /// </summary>
        private protected void RunSelectedOutcomesTask(Action action)
        {
            Task.Run(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    Device.BeginInvokeOnMainThread(() => IsSelected = IsOutcomeModelSelected(_outcomeModel));
                }
            });
        }

        private protected void TrackPlacingBetCantChangeBetsToast(string selectionId)
        {
            _xamarinTracker?.TrackEvent("Placing Bet Cant Change Bets Toast", new Dictionary<string, object>
            {
                ["SelectionId"] = selectionId,
                ["PageId"] = PageIdentifier ?? ""
            });
        }

        protected void OnSelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignored so the button does not flicker off while its outcome is swapped for another.
            if (e?.PropertyName == "RemovalBeforeReplacement")
            {
                return;
            }

            IsSelected = IsOutcomeModelSelected(_outcomeModel);
        }

        void OutcomeUpdateReceived(object sender, OutcomeModel update)
        {
            if (update == null)
            {
                return;
            }

            _outcomeModel.UpdateOdds(update.oddsDecimal, update.oddsAmerican, update.oddsFractional);
            UpdateOddsText(_outcomeModel);
            IsOfferSuspended = update.IsOfferSuspended;
            IsOfferClosed = !update.IsOfferOpen;
            if (_isHidden != update.IsHidden)
            {
                _isHidden = update.IsHidden;
                OnPropertyChanged(nameof(IsHidden));
            }
        }

        /// <summary>
        /// Takes a market's availability (the pusher's "availability-offer-" message, or a row
        /// that forwards it): a closed market, or one that no longer lists this outcome, closes
        /// the button; a suspended one suspends it.
        /// </summary>
        public void OnOfferAvailabilityReceived(object sender, OfferAvailabilityModel availability)
        {
            if (availability == null || IsBetButtonEmpty)
            {
                return;
            }

            IsOfferSuspended = availability.IsSuspended;
            IsOfferClosed = availability.IsClosed || availability.IsDroppedFromOffer(_outcomeModel?.providerOutcomeId);
        }

        /// <summary>
        /// Takes an analytics page name from the top page of the inner navigation stack; any
        /// failure leaves PageIdentifier null.
        /// </summary>
        protected void SetPageIdentifier(IGamingNavigationContext gamingNavigationContext)
        {
            try
            {
                PageIdentifier = gamingNavigationContext.GetInnerNavigation()?.NavigationStack.LastOrDefault()?.Title;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        string GetLabel(OutcomeModel model, OutcomeModel.LabelType labelType)
        {
            switch (labelType)
            {
                case OutcomeModel.LabelType.Odds:
                case OutcomeModel.LabelType.None:
                    return "";
                case OutcomeModel.LabelType.HardCodedYes:
                    return "Yes";
                case OutcomeModel.LabelType.Outcome:
                case OutcomeModel.LabelType.OutcomeLabel:
                case OutcomeModel.LabelType.Simple:
                case OutcomeModel.LabelType.Plain:
                    return model.label;
                case OutcomeModel.LabelType.TeamName:
                    return model.participant ?? model.label;
                case OutcomeModel.LabelType.PriceAndDifferential:
                    return _showDifferential ? OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.PlusMinusLine, model.line) : "";
                default:
                    return OutcomeModelUtil.GetLabelForType(labelType, model.line, model.label, model.participant);
            }
        }

        static string GetOdds(OutcomeModel model, OddsType oddsType)
        {
            switch (oddsType)
            {
                case OddsType.DecimalOdds:
                    return model.oddsDecimalString;
                case OddsType.FractionalOdds:
                    return model.oddsFractional;
                default:
                    return model.oddsAmerican;
            }
        }

        public virtual void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;
            App.SelectedOutcomesChanged -= OnSelectedOutcomesChanged;
            SafeMessagingCenter.Unsubscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString());
            if (_subscribedOutcomeId != null)
            {
                UnsubscribeFromOutcome(_subscribedOutcomeId);
            }
        }
    }
}
