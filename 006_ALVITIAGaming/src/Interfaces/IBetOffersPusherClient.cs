/*
 * Extends the event pusher client with new-offer subscriptions for bet components, keyed by
 * subscriberKey, and with outcome refreshes on resume.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IBetOffersPusherClient : IEventPusherClient
    {
        void
        SubscribeToNewOffersForBetComponent(string subscriberKey, long subcategoryId, string eventGroupId, BetComponentForNewOffers betComponentForNewOffers, bool isOnEventPage = false);

        /// <summary>
        /// Takes the same subscriberKey that was passed to SubscribeToNewOffersForBetComponent.
        /// </summary>
        void
        ClearNewOffersCache(string subscriberKey);

        void
        RefreshOutcomesOnResume(string subscriberKey, string displayGroupId, List<Offer> offers, List<Event> events);

        /// <summary>
        /// The property is get-only, but the list it returns is mutable, so callers can add
        /// handlers for event group offer messages to it.
        /// </summary>
        List<Action<OfferMessage>> OnEventGroupOfferMessageReceivedActions { get; }
    }
}
