/*
 * Keeps a snapshot of one offer's label and outcomes, along with the event, ids, navigation
 * context, existing bet component and services it was built with. The constructor copies the fixed
 * values and then calls Update. IsChanged compares a newer offer with the snapshot, so the caller
 * can decide whether to call Update again.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Models
{
    public class FastMarketOfferModel
    {
        public FastMarketOfferModel(Offer offer, Event offerEvent, int componentId, int subcategoryId, IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            this.ProviderOfferId = offer.ProviderOfferId;
            this.OfferEvent = offerEvent;
            this.ComponentId = componentId;
            this.SubcategoryId = subcategoryId;
            this.NavigationContext = navigationContext;
            this.ExistingComponent = existingComponent;
            this.AppStorage = appStorage;
            this.XamarinTracker = xamarinTracker;

            // Update sets Label and Outcomes, so construction and later refreshes fill them the
            // same way.
            this.Update(offer);
        }

        public void Update(Offer updatedOffer)
        {
            this.Label = updatedOffer.Label;
            this.Outcomes = updatedOffer.Outcomes;
        }

        public Event OfferEvent { get; }
        public int ComponentId { get; }
        public int SubcategoryId { get; }
        public IGamingNavigationContext NavigationContext { get; }

        public IAppStorage AppStorage { get; }
        public IXamarinTracker XamarinTracker { get; }
        public BetComponent ExistingComponent { get; }
        public string Label { get; private set; }
        public string ProviderOfferId { get; }

        public List<Outcome> Outcomes { get; private set; }

        /// <summary>
        /// Only the label and the set of outcome ids are compared, so odds or other outcome fields
        /// can differ without a change being reported. Example: stored ids {a,b} and new ids {b,c}
        /// give one added and one removed, so the result is true.
        /// </summary>
        public bool IsChanged(Offer updatedOffer)
        {
            var labelChanged = !string.Equals(this.Label, updatedOffer.Label);
            var addedOutcomes = updatedOffer.Outcomes.Select(ou => ou.ProviderOutcomeId).Except(Outcomes.Select(ou => ou.ProviderOutcomeId)).Count();
            var removedOutcomes = Outcomes.Select(ou => ou.ProviderOutcomeId).Except(updatedOffer.Outcomes.Select(ou => ou.ProviderOutcomeId)).Count();

            var changed = labelChanged || addedOutcomes > 0 || removedOutcomes > 0;

            return changed;
        }
    }
}
