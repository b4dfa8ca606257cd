/*
 * Holds one bet component together with tables of the events and offers it already shows, and
 * forwards later updates to an injected builder. The constructor stores the component's
 * identifiers and settings, then indexes any supplied events by EventId and offers by
 * ProviderOfferId. UpdateComponent hands a new offer and event, plus the stored subcategory and
 * component id, to the builder, which changes the held BetComponent.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    public class BetComponentForNewOffers : IBetComponentForNewOffers
    {
        public string EventGroupId { get; }
        public string ProviderEventId { get; }
        public string PlayerId { get; }
        public int SubcategoryId { get; }
        public bool IsOnEventPage { get; }
        public bool IsLiveOffersOnly {get;}
        public BetComponent BetComponent { get; }

        /// <summary>
        /// Filled in the constructor keyed by EventId; if two events share an id, the later one in
        /// the list is kept.
        /// </summary>
        public ConcurrentDictionary<string, Event> EventDictionary { get; } = new ConcurrentDictionary<string, Event>();
        public ConcurrentDictionary<string, Offer> OfferDictionary { get; } = new ConcurrentDictionary<string, Offer>();
        public ConcurrentDictionary<string, List<Offer>> OffersWaitingForEvent { get; } = new ConcurrentDictionary<string, List<Offer>>();

        /// <summary>
        /// Set once in the constructor and used only to pass along to the builder in
        /// UpdateComponent.
        /// </summary>
        private readonly int _componentId;
        private readonly string _subcategoryName;
        private readonly IBetComponentBuilder _betComponentBuilder;

        public BetComponentForNewOffers(
            List<Event> existingEvents,
            List<List<Offer>> existingOffers,
            BetComponent betComponent,
            int componentId,
            int subcategoryId,
            string subcategoryName,
            string eventGroupId,
            IBetComponentBuilder betComponentBuilder,
            bool isOnEventPage = false,
            string providerEventId = null,
            bool isLiveOffersOnly = false,
            string playerId=null
            )
        {
            _componentId = componentId;
            _subcategoryName = subcategoryName;
            _betComponentBuilder = betComponentBuilder;
            IsOnEventPage = isOnEventPage;
            SubcategoryId = subcategoryId;
            ProviderEventId = providerEventId;
            PlayerId = playerId;
            EventGroupId = eventGroupId;
            BetComponent = betComponent;
            IsLiveOffersOnly = isLiveOffersOnly;

            // If either list is null, both tables stay empty, even when the other list has items.
            if (existingEvents == null || existingOffers == null)
            {
                return;
            }

            foreach (Event existingEvent in existingEvents)
            {
                // Indexer assignment rather than Add, so a duplicate EventId replaces the earlier
                // entry instead of throwing.
                EventDictionary[existingEvent.EventId] = existingEvent;
            }

            // The grouping of offers into inner lists is flattened into one table keyed by
            // ProviderOfferId, with later duplicates replacing earlier ones.
            foreach (List<Offer> offerList in existingOffers)
            {
                foreach (Offer offer in offerList)
                {
                    OfferDictionary[offer.ProviderOfferId] = offer;
                }
            }
        }

        public virtual void UpdateComponent(Offer newOffer
                                    , Event newEvent
                                    , IGamingNavigationContext gamingNavigationContext
                                    , IAppStorage appStorage
                                    , IXamarinTracker xamarinTracker
                                   )
        {
            // Without a component there is nothing for the builder to change, so the call returns
            // and the builder is never invoked.
            if (BetComponent == null)
            {
                return;
            }

            // The event and offer tables are neither passed to the builder nor updated here.
            _betComponentBuilder.UpdateComponent(newOffer, newEvent, _subcategoryName,
                _componentId, SubcategoryId, gamingNavigationContext, BetComponent
                , appStorage, xamarinTracker);
        }
    }
}
