/*
 * Contract for keeping subscriptions to real-time update channels under a subscriber key, and for
 * matching new offers and events to the bet components registered for them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Models;

namespace ALVITIA.Native.Interfaces
{
    public interface IRealTimeUpdatesRegistrar
    {
        void SubscribeToUpdateChannel(AbstractUpdateChannelConfiguration configuration, string subscriberKey, string pageName);
        /// <summary>
        /// Unsubscribing names the channel by a string key rather than by the configuration object
        /// that was used to subscribe.
        /// </summary>
        void UnsubscribeFromUpdateChannel(string channelKey, string subscriberKey);
        Task SubscribeToNewOffersAndEventsForBetComponent(IBetComponentForNewOffers component, string subscriberKey);
        void UnsubscribeFromNewOffersAndEventsForBetComponents(string subscriberKey);
        void UnsubscribeFromAllUpdateChannels(string subscriberKey);
        List<Offer> ExistingCachedOffersForIds(List<string> offerIds);
        void RefreshOutcomesOnResume(string subscriberKey, string displayGroupId, List<Offer> offers, List<Event> events);
        List<IBetComponentForNewOffers> RelevantComponentsForEvent(Event e);
        /// <summary>
        /// Offer lookups take a subcategoryId beside the offer, while event lookups take only the
        /// event.
        /// </summary>
        List<IBetComponentForNewOffers> RelevantComponentsForOffer(Offer offer, int subcategoryId);
    }
}
