/*
 * Builds the bindable state for one offer card. The constructor keeps its services and hands the
 * card and its event to UpdateOfferCard. UpdateOfferCard fills the header texts, the sport colour,
 * an EventViewModel flagged for card use and a center row of bet buttons.
 * CreateBetButtonViewModels turns each shown card outcome into a contract Outcome, an OutcomeModel
 * and a BetButtonViewModel, and it reads the odds format from app storage.
 * CreateBetButtonViewModels and NavigateToEventPage read _offerCard and _event, so UpdateOfferCard
 * must set those fields before the buttons are built.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.Native.Repositories;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ContractOutcome = ALVITIA.Native.Api.Bookie.Contracts.Outcome;
using ALVITIA.Gaming.Interfaces;
using System.ComponentModel.Design;

namespace ALVITIA.Gaming.ViewModels
{
    public class OfferCardViewModel : BaseViewModel
    {
        private string _eventGroupName;
        private string _offerLabel;
        private string _question;
        private string _eventStartDate;
        private Color _sportColor;
        private OfferCard _offerCard;
        private Event _event;
        private OfferCardCenterRowViewModel _centerRowViewModel;
        private IAppStorage _appStorage;
        private ISportsModule _sportsModule;
        private IGamingNavigationContext _navigationContext;
        private IXamarinTracker _xamarinTracker;
        private ITeamLogosRepository _teamLogosRepository;
        private EventViewModel _eventViewModel;
        private bool _shouldShowMoreIcon;

        /// <summary>
        /// Only the services used later are kept. UpdateOfferCard is started without being awaited,
        /// so the constructor can return before the sport colour, outcome list and center row are
        /// filled in.
        /// </summary>
        public OfferCardViewModel(OfferCard offerCard, Event anEvent, IAppStorage appStorage, ISportsModule sportsModule, IGamingNavigationContext navigationContext,
            IGamingNetworkEngine gamingNetworkEngine, IXamarinTracker xamarinTracker, ITeamLogosRepository teamLogosRepository, IBetOffersPusherClient pusherClient = null,
            DateTime todaysDate = default(DateTime))
        {
            _appStorage = appStorage;
            _sportsModule = sportsModule;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _teamLogosRepository = teamLogosRepository;

            UpdateOfferCard(offerCard, anEvent).DKHandleExceptionDefault();
        }

        /// <summary>
        /// Every assigned value is marked as shown inside an offer card before the change is
        /// raised, so the value must not be null.
        /// </summary>
        public EventViewModel EventViewModel 
        { 
            get => _eventViewModel;
            set {
                _eventViewModel = value;
                _eventViewModel.IsInOfferCard = true;
                OnPropertyChanged(nameof(EventViewModel));
            }
        }

        public string ProviderOfferId { get; set; }

        /// <summary>
        /// Can be called again to rebind the card to new data. The card and event are stored first
        /// because the bet-button builder reads those fields. Label, Question and VersusText are
        /// dereferenced, so they must be non-null.
        /// </summary>
        public async Task UpdateOfferCard(OfferCard offerCard, Event anEvent)
        {
            _offerCard = offerCard;
            _event = anEvent;

            EventViewModel = new EventViewModel(
                anEvent,
                EventViewMode.OfferCard,
                _navigationContext,
                _teamLogosRepository,
                true
            );

            EventGroupName = offerCard.EventGroupName;
            OfferLabel = offerCard.Label.ToUpper();

            Question = offerCard.Question.Default;
            EventStartDate = DateFormattingUtil.FormatDate(anEvent);
            // This is the only await, so properties set above it are raised before it completes.
            // The outcome list and center row are built only after the colour arrives.
            SportColor = await _sportsModule.GetPrimaryColor(offerCard.DisplayGroupId);
            ProviderOfferId = offerCard.ProviderOfferId;

            // Visible outcomes keep their original order. If every outcome is hidden, the full
            // list is used instead, so a card with three hidden outcomes still shows three
            // buttons.
            var offerCardOutcomes = new List<OfferCardOutcome>();
            foreach (var outcome in offerCard.OfferCardOutcomes)
            {
              if (!outcome.Hidden)
              {
                offerCardOutcomes.Add(outcome);
              }
            }
            if (offerCardOutcomes.Count == 0)
            {
              offerCardOutcomes = offerCard.OfferCardOutcomes;
            }

            // The more icon appears only past three outcomes: with 4 outcomes it is true, and with
            // exactly 3 it is false.
            ShouldShowMoreIcon = offerCardOutcomes.Count > 3;
            
            var betButtonViewModels = CreateBetButtonViewModels(offerCardOutcomes);

            CenterRowViewModel = new OfferCardCenterRowViewModel(
                betButtonViewModels,
                offerCard.VersusText.Default);
        }

        /// <summary>
        /// Produces one button view model per outcome, in list order. The loop index is passed as
        /// the button's position, so the first outcome gets 0 and the third gets 2.
        /// </summary>
        private List<BetButtonViewModel> CreateBetButtonViewModels(List<OfferCardOutcome> offerCardOutcomes)
        {
            List<BetButtonViewModel> viewModels = new List<BetButtonViewModel>();

            for (var i=0; i<offerCardOutcomes.Count; i++) 
            {
                var outcome = offerCardOutcomes[i];

                // Copies the card outcome field by field into the bookie contract Outcome, which
                // both the OutcomeModel and the button receive.
                var offerCardOutcome = new ContractOutcome()
                {
                    ProviderOutcomeId = outcome.ProviderOutcomeId,
                    ProviderId = outcome.ProviderId,
                    ProviderOfferId = outcome.ProviderOfferId,
                    Label = outcome.Label,
                    OddsAmerican = outcome.OddsAmerican,
                    OddsDecimal = outcome.OddsDecimal,
                    OddsFractional = outcome.OddsFractional,
                    Line = outcome.Line,
                    Participant = outcome.Participant,
                    Hidden = outcome.Hidden
                };

                // Suspension and open state come from the card rather than the outcome, so every
                // button on a card shares them.
                var outcomeModel = new OutcomeModel(offerCardOutcome,
                    _offerCard.IsSuspended, _offerCard.IsOpen, ((DKCRetirementContract)_offerCard).ProviderId, false);

                // American odds are the default when no odds setting is stored, and the setting is
                // read again for each outcome.
                OddsType oddsType = OddsType.AmericanOdds;
                if (_appStorage.ContainsSetting(Native.Misc.AppStorageSettingKey.OddsType))
                {
                    oddsType = _appStorage.GetSetting<OddsType>(Native.Misc.AppStorageSettingKey.OddsType);
                }

                // Marks bets placed from these buttons as coming from an offer card for betslip
                // tracking.
                var additionalBetslipTrackingData = new AdditionalBetslipTrackingData
                {
                    IsOfferCard = true
                };

                // ToOffer builds a new Offer for every button, so the buttons do not share one
                // Offer instance.
                var viewModel = new BetButtonViewModel(_event, ToOffer(_offerCard), 
                    offerCardOutcome,
                    outcomeModel, oddsType, BetButtonHostPage.OfferCardWidget, _navigationContext, i, additionalBetslipTrackingData, OutcomeModel.LabelType.QuestionOutcome);
                viewModels.Add(viewModel);
            }

            return viewModels;
        }

        /// <summary>
        /// The card's offer as the bet buttons take it.
        /// </summary>
        private static Native.Api.BetOffers.Contracts.Offer ToOffer(OfferCard card) => new Native.Api.BetOffers.Contracts.Offer
        {
            EventId = card.EventId, EventGroupId = card.EventGroupId, ProviderId = card.ProviderId, ProviderOfferId = card.ProviderOfferId,
            Label = card.Label, IsSuspended = card.IsSuspended, IsOpen = card.IsOpen, OfferSubcategoryId = card.OfferSubcategoryId,
            BetOfferTypeId = card.BetOfferTypeId, Outcomes = card.Outcomes, Extra = card.Extra, DisplayGroupId = card.DisplayGroupId,
        };

        public OfferCardCenterRowViewModel CenterRowViewModel 
        { 
            get => _centerRowViewModel;
            set
            {
                _centerRowViewModel = value;
                OnPropertyChanged(nameof(CenterRowViewModel));
            }
        }

        public string EventGroupName
        {
            get => _eventGroupName;
            set
            {
                _eventGroupName = value;
                OnPropertyChanged(nameof(EventGroupName));
            }
        }

        public Color SportColor
        {
            get
            {
                return _sportColor;
            }

            set
            {
                _sportColor = value;
                OnPropertyChanged(nameof(SportColor));
            }
        }

        public string OfferLabel
        {
            get => _offerLabel;
            set
            {
                _offerLabel = value;
                OnPropertyChanged(nameof(OfferLabel));
            }
        }

        public string Question
        {
            get => _question;
            set
            {
                _question = value;
                OnPropertyChanged(nameof(Question));
            }
        }
        public string EventStartDate
        {
            get => _eventStartDate;

            set
            {
                // The date text is stored in upper case, and a null value stays null.
                _eventStartDate = value?.ToUpper();
                OnPropertyChanged(nameof(EventStartDate));
            }
        }

        public OfferCard OfferCard => _offerCard;

        public bool ShouldShowMoreIcon 
        { 
            get => _shouldShowMoreIcon;
            set 
            {
                // Unlike the other setters, this one raises a change only when the value actually
                // differs.
                if (_shouldShowMoreIcon != value)
                {
                    _shouldShowMoreIcon = value;
                    OnPropertyChanged(nameof(ShouldShowMoreIcon));
                }
            }
        }

        /// <summary>
        /// Each read returns a new Command. Running it opens the event page through a deeplink
        /// built from the brand's scheme and the event's id, passing the event name. Nothing
        /// happens when no navigation context was given.
        /// </summary>
        public Command NavigateToEventPage
        {
            get
            {
                return new Command(() =>
                {
                    _navigationContext?.HandleDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/event/{((DKCRetirementContract)_event).EventId}", true, _event.Name, false, true, "", null);
                });
            }
        }
    }
}
