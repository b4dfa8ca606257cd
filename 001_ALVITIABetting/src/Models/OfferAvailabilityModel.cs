/*
 * Records whether a market offer is closed or suspended and which outcome ids it still lists. It
 * can be built from an Offer, from a SportsDataMarket, or from a bare market id, which marks it
 * closed and suspended.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Enterprise.Selections.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;

namespace ALVITIA.Betting.Models
{
    public class OfferAvailabilityModel
    {
        private IEnumerable<string> _outcomeIds;

        public bool IsClosed { get; } 
        public bool IsSuspended { get; }
        public string ProviderOfferId { get; }
        public SportsDataMarket SportsDataMarket { get; }

        public OfferAvailabilityModel(Offer offer)
        {
            IsClosed = !offer.IsOpen;
            IsSuspended = offer.IsSuspended;
            ProviderOfferId = offer.ProviderOfferId;
            // Kept as a lazy LINQ query, so each IsDroppedFromOffer call enumerates the offer's
            // outcomes again.
            _outcomeIds = offer.Outcomes?.Select(outcome => outcome?.ProviderOutcomeId);
        }

        public OfferAvailabilityModel(string marketId)
        {
            IsClosed = true;
            IsSuspended = true;
            ProviderOfferId = marketId;
            _outcomeIds = null;
        }

        public OfferAvailabilityModel(SportsDataMarket market)
        {
            SportsDataMarket = market;

            // A SportsDataMarket is always treated as open, and only its suspension flag is
            // copied.
            IsClosed = false;
            IsSuspended = market.IsSuspended;
            ProviderOfferId = market.Id;
            _outcomeIds = market.Selections?.Select(selection => selection.Id);
        }

        public bool IsDroppedFromOffer(string outcomeId)
        {
            // A missing outcome list or a null id counts as dropped. For example, every outcome
            // counts as dropped on a model built from a bare market id.
            if (_outcomeIds == null || outcomeId == null)
            {
                return true;
            }

            return !_outcomeIds.Contains(outcomeId);
        }
    }
}
