using System.Globalization;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Outcome = ALVITIA.Native.Api.Bookie.Contracts.Outcome;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The pick the gaming screens put into the bet slip: an offer's outcome from a bet button or
    /// an embedded page, an outcome known only by its id, a pushed bet slip outcome, or a same game
    /// parlay.
    /// </summary>
    public class SelectedOutcomeModel : BaseSelectedOutcomeModel
    {
        public SelectedOutcomeModel(Offer offer, Event offerEvent, OutcomeModel outcome, string betButtonLabel)
        {
            Initialize(offer, offerEvent, outcome, betButtonLabel, null);
        }

        /// <summary>
        /// An outcome an embedded page describes by its offer's fields rather than the offer.
        /// </summary>
        public SelectedOutcomeModel(string offerExtra, string offerLabel, bool isOfferSuspended, bool isOfferOpen, int betOfferTypeId,
            int? offerSubcategoryId, Event offerEvent, Outcome outcome, string betButtonLabel, int offerProviderId, bool isKnownBoosted,
            bool isHeadToHead)
        {
            OfferExtra = offerExtra;
            OfferLabel = offerLabel;
            BetOfferTypeId = betOfferTypeId;
            OfferSubcategoryId = offerSubcategoryId;
            IsHeadToHead = isHeadToHead;
            Initialize(offerEvent, new OutcomeModel(outcome, isOfferSuspended, isOfferOpen, offerProviderId, isKnownBoosted), betButtonLabel, null);
        }

        /// <summary>
        /// An outcome known only by its id; the slip fills in the rest.
        /// </summary>
        public SelectedOutcomeModel(string outcomeId)
        {
            Initialize(null, new OutcomeModel(new Outcome { ProviderOutcomeId = outcomeId }, false, true, 0), null, null);
        }

        /// <summary>
        /// An outcome the bet slip service pushed, with its prices and its event by id and name.
        /// </summary>
        public SelectedOutcomeModel(Api.Betslip.Outcome outcome)
        {
            decimal.TryParse(outcome.DecimalOdds, NumberStyles.Number, CultureInfo.InvariantCulture, out var decimalOdds);
            var outcomeModel = new OutcomeModel(new Outcome
            {
                ProviderOutcomeId = outcome.Id,
                OddsAmerican = outcome.AmericanOdds,
                OddsDecimal = decimalOdds,
                OddsFractional = outcome.FractionalOdds,
            }, false, true, 0);
            var offerEvent = outcome.EventId == null && outcome.Event == null ? null : new Event { EventId = outcome.EventId, Name = outcome.Event };
            Initialize(offerEvent, outcomeModel, null, null);
        }

        public SelectedOutcomeModel(SameGameParlayAddToBetSlipModel sameGameParlayModel, SameGameParlayPrePackInfo prePackInfo = null,
            AdditionalBetslipTrackingData additionalBetslipTrackingData = null)
        {
            Initialize(sameGameParlayModel, prePackInfo ?? sameGameParlayModel?.PrePackInfo, additionalBetslipTrackingData);
        }

        public bool IsHeadToHead { get; }
    }
}
