using System.Linq;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// One pick in the bet slip: either a single outcome of an offer on an event, or a same game
    /// parlay (SGPModel) made of several selections of one event. Subclasses build it through the
    /// Initialize overloads; the slip, the receipt and the tracking read it through the members
    /// below.
    /// </summary>
    public abstract class BaseSelectedOutcomeModel : IOutcomeModel
    {
        /// <summary>
        /// A single outcome of an offer on an event.
        /// </summary>
        protected void Initialize(Offer offer, Event offerEvent, OutcomeModel outcome, string betButtonLabel, AdditionalBetslipTrackingData trackingData)
        {
            Offer = offer;
            if (offer != null)
            {
                OfferLabel = offer.Label;
                OfferExtra = offer.Extra;
                BetOfferTypeId = offer.BetOfferTypeId;
                OfferSubcategoryId = offer.OfferSubcategoryId;
            }
            Initialize(offerEvent, outcome, betButtonLabel, trackingData);
        }

        protected void Initialize(Event offerEvent, OutcomeModel outcome, string betButtonLabel, AdditionalBetslipTrackingData trackingData)
        {
            OfferEvent = offerEvent;
            OutcomeModel = outcome;
            BetButtonLabel = betButtonLabel;
            OutcomeLabel = CreateOutcomeLabel(outcome?.label, outcome?.participant, betButtonLabel);
            ProviderOfferId = outcome?.providerOfferId ?? ProviderOfferId;
            TrackingData = trackingData ?? new AdditionalBetslipTrackingData();
        }

        protected void Initialize(SameGameParlayAddToBetSlipModel selectionsToAdd)
        {
            Initialize(selectionsToAdd, selectionsToAdd?.PrePackInfo, selectionsToAdd?.TrackingData);
        }

        protected void Initialize(SameGameParlayAddToBetSlipModel selectionsToAdd, SameGameParlayPrePackInfo prePackInfo, AdditionalBetslipTrackingData trackingData)
        {
            SGPModel = new SameGameParlayModel(selectionsToAdd, prePackInfo);
            EventGroupIdOfSgp = selectionsToAdd?.EventGroupId;
            DisplayGroupIdOfSgp = selectionsToAdd?.DisplayGroupId;
            ProviderOfferId = selectionsToAdd?.Selections?.FirstOrDefault()?.MarketId;
            TrackingData = trackingData ?? selectionsToAdd?.TrackingData ?? new AdditionalBetslipTrackingData();
            if (selectionsToAdd?.HostPage != null)
            {
                HostPage = selectionsToAdd.HostPage.Value;
            }
        }

        private string EventGroupIdOfSgp;
        private string DisplayGroupIdOfSgp;

        public Offer Offer { get; protected set; }
        public Event OfferEvent { get; protected set; }
        public OutcomeModel OutcomeModel { get; set; }
        public SameGameParlayModel SGPModel { get; protected set; }
        public AdditionalBetslipTrackingData TrackingData { get; set; }
        public BetButtonHostPage HostPage { get; set; }
        public OutcomePlaceBetStatus PlaceBetStatus { get; set; }

        public string BetButtonLabel { get; protected set; }
        public string OutcomeLabel { get; protected set; }
        public string OfferLabel { get; protected set; }
        public string OfferExtra { get; protected set; }
        public int BetOfferTypeId { get; protected set; }
        public int? OfferSubcategoryId { get; protected set; }
        public string ProviderOfferId { get; set; }
        public string BlurbId { get; set; }

        /// <summary>
        /// A same game parlay is known by its own id, a single by its outcome.
        /// </summary>
        public string OutcomeId => SGPModel?.Id ?? OutcomeModel?.providerOutcomeId;

        public int ProviderId => OutcomeModel?.providerId ?? OfferEvent?.ProviderId ?? 0;

        public string EventId => OfferEvent?.EventId ?? Offer?.EventId ?? SGPModel?.EventId;

        public string EventName => OfferEvent?.Name ?? SGPModel?.SelectionsToAdd.FirstOrDefault()?.EventName;

        public string EventNameAndDate => OfferEvent == null ? EventName : $"{OfferEvent.Name} {OfferEvent.StartDate:g}";

        public string EventGroupId => OfferEvent?.EventGroupId ?? Offer?.EventGroupId ?? EventGroupIdOfSgp;

        public string DisplayGroupId => OfferEvent?.DisplayGroupId ?? Offer?.DisplayGroupId ?? DisplayGroupIdOfSgp;

        public bool IsEventLive => TrackingData?.IsLive ?? false;

        public decimal DecimalOdds => SGPModel?.TrueOdds ?? OutcomeModel?.oddsDecimal ?? 0;

        /// <summary>
        /// The odds in the format the user chose.
        /// </summary>
        public string Odds => SGPModel != null ? SGPModel.DisplayOdds : OutcomeModel == null ? null : OddsConverter.GetOddsLabel(OutcomeModel);

        public OutcomeModel UnboostedOutcome => OutcomeModel?.UnboostedOutcome;

        public virtual bool IsProgressiveParlay => false;
        public virtual bool IsValidProgressiveParlay => false;

        public string SocialShareId { get; set; }
        public string SocialShareOrigin { get; set; }
        public bool IsFastMarket { get; set; }
        public ExistingSGP ExistingSGP { get; set; }

        /// <summary>
        /// The pick moved to another line of its market: its labels follow the new line.
        /// </summary>
        public void UpdateBaseSelectedOutcomeModel(Api.Wager.Contracts.SportsDataSelection selection, OutcomeModel outcomeModel)
        {
            OutcomeModel = outcomeModel;
            OutcomeLabel = CreateOutcomeLabel(outcomeModel?.label, outcomeModel?.participant, selection?.Title);
            BetButtonLabel = OutcomeLabel;
        }

        public void UpdateOdds(decimal updatedDecimalOdds, string updatedAmericanOdds, string updatedFractionalOdds) =>
            OutcomeModel?.UpdateOdds(updatedDecimalOdds, updatedAmericanOdds, updatedFractionalOdds);

        /// <summary>
        /// A participant's pick shows the participant; any other pick shows the label the button
        /// gave it, or the outcome's own label when the button gave none.
        /// </summary>
        public static string CreateOutcomeLabel(string label, string participant, string labelForType)
        {
            if (!string.IsNullOrEmpty(participant))
            {
                return participant;
            }
            return string.IsNullOrEmpty(labelForType) ? label : labelForType;
        }
    }
}
