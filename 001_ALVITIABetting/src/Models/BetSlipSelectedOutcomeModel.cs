using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// The pick the bet slip builds itself: from an offer's outcome, a merchandising card's
    /// selection, a same game parlay, or a copy of another pick under a new button label.
    /// </summary>
    public class BetSlipSelectedOutcomeModel : BaseSelectedOutcomeModel
    {
        public BetSlipSelectedOutcomeModel(Offer offer, Event offerEvent, Outcome outcome, IAppStorage appStorage)
        {
            var outcomeModel = new OutcomeModel(outcome, offer?.IsSuspended ?? false, offer?.IsOpen ?? true, offer?.ProviderId ?? 0);
            var label = OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.Unknown, outcomeModel.line, outcomeModel.label, outcomeModel.participant);
            Initialize(offer, offerEvent, outcomeModel, label, new AdditionalBetslipTrackingData());
        }

        /// <summary>
        /// A card selection carries its event only by ids and name.
        /// </summary>
        public BetSlipSelectedOutcomeModel(ContentCardSelection selection, IAppStorage appStorage, AdditionalBetslipTrackingData trackingData)
        {
            var offerEvent = new Event
            {
                EventId = selection.EventId,
                EventGroupId = selection.EventGroupId,
                DisplayGroupId = selection.DisplayGroupId,
                Name = selection.EventName,
            };
            var outcomeModel = new OutcomeModel(selection);
            var label = OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.Unknown, outcomeModel.line, outcomeModel.label, outcomeModel.participant);
            OfferLabel = selection.MarketLabel;
            Initialize(offerEvent, outcomeModel, label, trackingData);
        }

        public BetSlipSelectedOutcomeModel(SameGameParlayAddToBetSlipModel selectionsToAdd, IAppStorage appStorage)
        {
            Initialize(selectionsToAdd);
        }

        /// <summary>
        /// The same pick shown under another button label.
        /// </summary>
        public BetSlipSelectedOutcomeModel(BaseSelectedOutcomeModel selectedOutcomeModel, string betButtonLabel)
        {
            Offer = selectedOutcomeModel.Offer;
            OfferLabel = selectedOutcomeModel.OfferLabel;
            OfferExtra = selectedOutcomeModel.OfferExtra;
            BetOfferTypeId = selectedOutcomeModel.BetOfferTypeId;
            OfferSubcategoryId = selectedOutcomeModel.OfferSubcategoryId;
            ProviderOfferId = selectedOutcomeModel.ProviderOfferId;
            BlurbId = selectedOutcomeModel.BlurbId;
            HostPage = selectedOutcomeModel.HostPage;
            PlaceBetStatus = selectedOutcomeModel.PlaceBetStatus;
            SGPModel = selectedOutcomeModel.SGPModel;
            Initialize(selectedOutcomeModel.OfferEvent, selectedOutcomeModel.OutcomeModel, betButtonLabel, selectedOutcomeModel.TrackingData);
            // The pick keeps its name (a spread's team with its line), where the button shows the line alone.
            OutcomeLabel = selectedOutcomeModel.OutcomeLabel;
        }
    }
}
