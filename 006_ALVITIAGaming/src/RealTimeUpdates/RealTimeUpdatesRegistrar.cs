using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    /// <summary>
    /// Which subscriber (a page or widget, by its key) holds which update channels and which bet
    /// components wait for new offers and events. A channel stays while any subscriber holds it;
    /// the offers last handed in are kept by their provider offer id.
    /// </summary>
    public class RealTimeUpdatesRegistrar : IRealTimeUpdatesRegistrar
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, (AbstractUpdateChannelConfiguration Configuration, HashSet<string> Subscribers)> _channels =
            new Dictionary<string, (AbstractUpdateChannelConfiguration, HashSet<string>)>();
        private readonly Dictionary<string, List<IBetComponentForNewOffers>> _components = new Dictionary<string, List<IBetComponentForNewOffers>>();
        private readonly Dictionary<string, Offer> _offers = new Dictionary<string, Offer>();

        public void SubscribeToUpdateChannel(AbstractUpdateChannelConfiguration configuration, string subscriberKey, string pageName)
        {
            lock (_lock)
            {
                if (!_channels.TryGetValue(configuration.ChannelKey, out var channel))
                {
                    channel = (configuration, new HashSet<string>());
                    _channels[configuration.ChannelKey] = channel;
                }
                channel.Subscribers.Add(subscriberKey);
            }
        }

        public void UnsubscribeFromUpdateChannel(string channelKey, string subscriberKey)
        {
            lock (_lock)
            {
                if (channelKey != null && _channels.TryGetValue(channelKey, out var channel)
                    && channel.Subscribers.Remove(subscriberKey) && channel.Subscribers.Count == 0)
                {
                    _channels.Remove(channelKey);
                }
            }
        }

        public Task SubscribeToNewOffersAndEventsForBetComponent(IBetComponentForNewOffers component, string subscriberKey)
        {
            lock (_lock)
            {
                if (!_components.TryGetValue(subscriberKey, out var components))
                {
                    components = new List<IBetComponentForNewOffers>();
                    _components[subscriberKey] = components;
                }
                if (!components.Contains(component))
                {
                    components.Add(component);
                }
            }
            return Task.CompletedTask;
        }

        public void UnsubscribeFromNewOffersAndEventsForBetComponents(string subscriberKey)
        {
            lock (_lock)
            {
                _components.Remove(subscriberKey);
            }
        }

        public void UnsubscribeFromAllUpdateChannels(string subscriberKey)
        {
            lock (_lock)
            {
                foreach (var channelKey in _channels.Keys.ToList())
                {
                    UnsubscribeFromUpdateChannel(channelKey, subscriberKey);
                }
            }
        }

        public List<Offer> ExistingCachedOffersForIds(List<string> offerIds)
        {
            lock (_lock)
            {
                return (offerIds ?? new List<string>())
                    .Select(id => _offers.TryGetValue(id, out var offer) ? offer : null)
                    .Where(offer => offer != null)
                    .ToList();
            }
        }

        /// <summary>
        /// The subscriber's offers, fetched again on resume, replace the kept ones.
        /// </summary>
        public void RefreshOutcomesOnResume(string subscriberKey, string displayGroupId, List<Offer> offers, List<Event> events)
        {
            lock (_lock)
            {
                foreach (var offer in offers ?? new List<Offer>())
                {
                    if (offer?.ProviderOfferId != null)
                    {
                        _offers[offer.ProviderOfferId] = offer;
                    }
                }
            }
        }

        public List<IBetComponentForNewOffers> RelevantComponentsForEvent(Event e)
        {
            lock (_lock)
            {
                return _components.Values.SelectMany(components => components)
                    .Where(component => component.EventGroupId == e?.EventGroupId)
                    .Distinct()
                    .ToList();
            }
        }

        public List<IBetComponentForNewOffers> RelevantComponentsForOffer(Offer offer, int subcategoryId)
        {
            lock (_lock)
            {
                return _components.Values.SelectMany(components => components)
                    .Where(component => component.EventGroupId == offer?.EventGroupId && component.SubcategoryId == subcategoryId)
                    .Distinct()
                    .ToList();
            }
        }
    }
}
