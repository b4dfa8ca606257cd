/*
 * Fetches single events and delivers pushed updates for chosen events to one callback per provider
 * event id. Two dictionaries keyed by that id hold the callback and the pusher subscriber key, and
 * they are added and removed together. A subscription registers for "event-{id}" messages on the
 * messaging center and subscribes to the event group's pusher channel. Incoming events reach
 * PushReceived, which dispatches them by EventId. Subscribing again for the same id first tears
 * down the old subscription, so each id has at most one callback.
 */
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Api.EventApi;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Event = ALVITIA.Native.Api.SportingEvents.Contracts.Event;

namespace ALVITIA.Gaming.Builders.EventDetailsConnector
{
    public class EventDetailsService : IEventDetailsService
    {
        private const string CHANNEL_FOR_EVENT_SUBSCRIPTION = "eventgroup";

        private const string EVENT_KEY_FOR_MESSAGE = "event";
        
        private IEventApiClient _eventApiClient;
        private IBetOffersPusherClient _betOffersPusherClient;
        private Dictionary<string, Action<Event>> _subscriptions = new Dictionary<string, Action<Event>>();
        private Dictionary<string, string> _subscriptionKeys = new Dictionary<string, string>();
        private int _subscriptionId;

        public EventDetailsService(IEventApiClient eventApiClient, IBetOffersPusherClient betOffersPusherClient)
        {
            _eventApiClient = eventApiClient;
            _betOffersPusherClient = betOffersPusherClient;
        }

        public Task<Event> GetEvent(string eventId)
        {
            // If the API task faults, t.Result rethrows the failure as an AggregateException, so
            // the returned task faults as well.
            return _eventApiClient.GetEvent(eventId).ContinueWith(t => t.Result.Event);
        }

        public void SubscribeOnEventUpdates(string eventGroupId, string providerEventId, Action<Event> callback)
        {
            // Resubscribing the same event replaces the earlier callback and pusher key instead of
            // stacking a second handler.
            if (_subscriptions.TryGetValue(providerEventId, out _))
            {
                UnSubscribeOnEventUpdates(eventGroupId, providerEventId);
            }

            _subscriptionId++;
            // The key is the type's full name plus a counter that never resets. For example, the
            // second subscription gets
            // "ALVITIA.Gaming.Builders.EventDetailsConnector.EventDetailsService-2".
            var subscriptionKey = $"{this.GetType()}-{_subscriptionId.ToString()}";
            
            _subscriptions[providerEventId] = callback;
            _subscriptionKeys[providerEventId] = subscriptionKey;
            
            SafeMessagingCenter.Subscribe<IGamingPusherClient, Event>(this, $"event-{providerEventId}", PushReceived);
            // Events in the same group each subscribe to this group channel under their own key,
            // so unsubscribing one leaves the others' subscriptions in place.
            _betOffersPusherClient.Subscribe($"eventgroupv2-{eventGroupId}", subscriptionKey);
        }

        public void UnSubscribeOnEventUpdates(string eventGroupId, string providerEventId)
        {
            // Unknown ids do nothing, so repeated or unmatched unsubscribes are harmless.
            if (_subscriptionKeys.TryGetValue(providerEventId, out var subscriptionKey))
            {
                _subscriptions.Remove(providerEventId);
                _subscriptionKeys.Remove(providerEventId);
                
                SafeMessagingCenter.Unsubscribe<IGamingPusherClient, Event>(this, $"event-{providerEventId}");
                _betOffersPusherClient.Unsubscribe($"eventgroupv2-{eventGroupId}", subscriptionKey);
            }
        }
        
        private void PushReceived(object sender, Event updatedEvent)
        {
            // Pushed events with no registered callback are dropped.
            if (_subscriptions.TryGetValue(updatedEvent.EventId, out var action))
            {
                action(updatedEvent);
            }
        }
    }
}
