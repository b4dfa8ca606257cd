/*
 * Builds the bet component for one event group and offer subcategory, then keeps it live by
 * subscribing it to update channels. A feature flag picks one of two backends: the
 * real-time-updates registrar or the bet-offers pusher client. The constructor subscribes once,
 * ReconnectToUpdateChannels refetches the data and subscribes again, and Dispose tears everything
 * down. All three use the same per-instance subscriber key, so every subscription and
 * unsubscription for a widget is matched through that key. A volatile disposed flag lets the
 * background reconnect work stop, or undo itself, when Dispose runs while it is in flight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class BetComponentWidgetModel : IUpdatesOnlyWhenVisible
    {
        /// <summary>
        /// Static, so the count is shared by all instances; it only grows, which gives each
        /// instance its own key.
        /// </summary>
        private static long _subscriberCount = 0;
        private readonly string _subscriberKey;
        private readonly IBetOffersPusherClient _pusherClient;
        private readonly Func<Task<BetComponentParams>> _refreshFunc;
        private readonly string _eventGroupId;
        private readonly int _subcategoryId;
        private readonly IBetComponentBuilder _betComponentBuilder;
        private AdditionalBetslipTrackingData _trackingData;
        private readonly BetComponentForNewOffers _betComponentForNewOffers;
        private IRealTimeUpdatesRegistrar _rtuRegistrar;
        private EventGroupUpdateChannelConfiguration _marketUpdatesChannel;
        private EventGroupUpdateChannelConfiguration _eventsUpdateChannel;
        private volatile bool _isDisposed;

        /// <summary>
        /// When the event group or subcategory is missing, the constructor returns early. No
        /// component is built, nothing is subscribed and BetComponent stays null; Dispose still
        /// runs because its calls are null-conditional.
        /// </summary>
        public BetComponentWidgetModel(BetComponentParams betComponentParams, Func<Task<BetComponentParams>> refreshFunc,
            IGamingNavigationContext navigationContext, IAppStorage appStorage,
            IXamarinTracker xamarinTracker, IBetOffersPusherClient betOffersPusherClient, 
            IRealTimeUpdatesRegistrar rtuRegistrar, bool isEventWidget, bool shouldRemoveScores)
        {
            var eventGroup = betComponentParams?.EventGroup;
            var subcategory = betComponentParams?.OfferSubcategory;
            if (eventGroup == null || subcategory == null) return;
            _eventGroupId = eventGroup.eventGroupId.ToString();
            _refreshFunc = refreshFunc;
            _pusherClient = betOffersPusherClient;
            _subscriberCount++;
            _subscriberKey = $"{nameof(BetComponentWidgetModel)}-{_subscriberCount}";
            _subcategoryId = subcategory.SubcategoryId;
            _rtuRegistrar = rtuRegistrar;
            var trackingData = new AdditionalBetslipTrackingData
            {
                SubcategoryName = subcategory.Name,
                MappedComponentId = subcategory.ComponentId,
                ZoneKey = betComponentParams?.ZoneKey,
                WidgetKey = betComponentParams?.WidgetKey,
                WidgetSelectionPage =  "Home"
            };
                
            // The builder is chosen by the subcategory's component id. Two builder kinds take
            // extra flags, and these must be set before BuildBetComponent runs for the built
            // component to reflect them.
            _betComponentBuilder = BetComponentBuilderFactory.Create(subcategory.ComponentId);
            if (_betComponentBuilder is BetComponent10Builder betComponent10Builder)
            {
                betComponent10Builder.ShouldRemoveScores = shouldRemoveScores;
            }
            if (_betComponentBuilder is BetComponent240Builder betComponent240Builder)
            {
                betComponent240Builder.IsEventWidget = isEventWidget;
            }
            BetComponent = _betComponentBuilder.BuildBetComponent(eventGroup, subcategory, 
                navigationContext, appStorage, xamarinTracker,
                BetButtonHostPage.HomePage, trackingData, true);
            // Tracks offers that arrive after the initial build. For an event widget it is pinned
            // to the id of the group's first event; otherwise it gets null and covers the whole
            // group.
            _betComponentForNewOffers = new BetComponentForNewOffers(eventGroup.events, subcategory.Offers, BetComponent, 
                subcategory.ComponentId.GetValueOrDefault(), subcategory.SubcategoryId, subcategory.Name,
                eventGroup.eventGroupId, _betComponentBuilder, isEventWidget, 
                isEventWidget ? eventGroup.events?.FirstOrDefault()?.EventId : null);
            // Both channels share the display group and the event group. The market channel is
            // narrowed to this subcategory, while the event channel passes null and so covers
            // every event in the group.
            if (FeatureManager.IsRealTimeUpdatesSystemHomePageEnabled())
            {
                _marketUpdatesChannel = new EventGroupUpdateChannelConfiguration(RealTimeUpdatesEntityType.Market,
                    eventGroup.displayGroupId, _eventGroupId, _subcategoryId.ToString());
                _eventsUpdateChannel = new EventGroupUpdateChannelConfiguration(RealTimeUpdatesEntityType.Event,
                    eventGroup.displayGroupId, _eventGroupId, null);
                _rtuRegistrar?.SubscribeToUpdateChannel(_marketUpdatesChannel, _subscriberKey, "SportsbookHomePage");
                _rtuRegistrar?.SubscribeToUpdateChannel(_eventsUpdateChannel, _subscriberKey, "SportsbookHomePage");
                _rtuRegistrar?.SubscribeToNewOffersAndEventsForBetComponent(_betComponentForNewOffers, _subscriberKey);
            }
            else
            {
                // Pusher path: two string-named channels, plus a new-offers registration under the
                // same subscriber key.
                SubscribeToPusherUpdates();
                betOffersPusherClient.SubscribeToNewOffersForBetComponent(_subscriberKey, subcategory.SubcategoryId, 
                    eventGroup.eventGroupId, _betComponentForNewOffers);
            }
        }

        /// <summary>
        /// The disposed flag is set first so that a reconnect task still running sees it at its
        /// checks. Teardown order is: new-offers cache, new-offers registration on the registrar
        /// path, all channel subscriptions, then the component itself.
        /// </summary>
        public void Dispose()
        {
            _isDisposed = true;
            _pusherClient?.ClearNewOffersCache(_subscriberKey);
            if (FeatureManager.IsRealTimeUpdatesSystemHomePageEnabled())
            {
                _rtuRegistrar?.UnsubscribeFromNewOffersAndEventsForBetComponents(_subscriberKey);
            }
            UnsubscribeFromUpdateChannels();
            BetComponent?.Dispose();
        }

        public BetComponent BetComponent { get; }

        /// <summary>
        /// This is fire-and-forget: the method returns at once and the work runs on the thread
        /// pool. Callers cannot await it or observe its failures.
        /// </summary>
        public void ReconnectToUpdateChannels(bool refreshOutcomes)
        {
            Task.Run(async() =>
            {
                var betComponentParams = await _refreshFunc();
                // Dispose may have run while the refresh was awaited; this check stops the task
                // from subscribing a disposed widget.
                if (_isDisposed) return;
                var eventGroup = betComponentParams?.EventGroup;
                var subcategory = betComponentParams?.OfferSubcategory;
                var displayGroupId = betComponentParams?.EventGroup?.displayGroupId;
                if (eventGroup == null || subcategory == null || displayGroupId == null) return;
                if (FeatureManager.IsRealTimeUpdatesSystemHomePageEnabled())
                {
                    // The channels are null when the instance was built with the flag off, so they
                    // are created here on first use along with the new-offers registration. Later
                    // reconnects reuse them and only subscribe again.
                    if (_marketUpdatesChannel == null || _eventsUpdateChannel == null)
                    {
                        _marketUpdatesChannel = new EventGroupUpdateChannelConfiguration(RealTimeUpdatesEntityType.Market,
                            displayGroupId, _eventGroupId, _subcategoryId.ToString());
                        _eventsUpdateChannel = new EventGroupUpdateChannelConfiguration(RealTimeUpdatesEntityType.Event,
                            displayGroupId, _eventGroupId, null);
                        _rtuRegistrar?.SubscribeToNewOffersAndEventsForBetComponent(_betComponentForNewOffers, 
                            _subscriberKey);
                    }
                    _rtuRegistrar?.SubscribeToUpdateChannel(_marketUpdatesChannel, _subscriberKey, "SportsbookHomePage");
                    _rtuRegistrar?.SubscribeToUpdateChannel(_eventsUpdateChannel, _subscriberKey, "SportsbookHomePage");
                    // Offers is a nested collection, and SelectMany flattens it into one list of
                    // offers. The result is null when Offers is null.
                    _rtuRegistrar?.RefreshOutcomesOnResume(_subscriberKey, displayGroupId, 
                        betComponentParams.OfferSubcategory.Offers?.SelectMany(offers => offers).ToList(),
                        betComponentParams.EventGroup.events);
                }
                else
                {
                    SubscribeToPusherUpdates();
                    _pusherClient.RefreshOutcomesOnResume(_subscriberKey, displayGroupId, 
                        betComponentParams.OfferSubcategory.Offers?.SelectMany(offers => offers).ToList(),
                        betComponentParams.EventGroup.events);
                }
                // This catches a Dispose that ran after the first check but during the subscribes
                // above. It undoes the subscriptions just made so none outlive the widget.
                if (_isDisposed)
                {
                    if (FeatureManager.IsRealTimeUpdatesSystemHomePageEnabled())
                    {
                        _rtuRegistrar?.UnsubscribeFromNewOffersAndEventsForBetComponents(_subscriberKey);
                    }
                    UnsubscribeFromUpdateChannels();
                }
            });
        }

        private void SubscribeToPusherUpdates()
        {
            // For example, event group 123 with subcategory 45 gives "eventgroup-event-123" and
            // "eventgroup-subcategoryv2-123-45".
            _pusherClient?.Subscribe($"eventgroup-event-{_eventGroupId}", _subscriberKey);
            _pusherClient?.Subscribe($"eventgroup-subcategoryv2-{_eventGroupId}-{_subcategoryId}", 
                _subscriberKey);
        }
        
        /// <summary>
        /// This drops channel subscriptions only. The new-offers registration is removed by
        /// Dispose, so a widget unsubscribed here can be reconnected later.
        /// </summary>
        public void UnsubscribeFromUpdateChannels()
        {
            IsConnectedToUpdateChannels = false;
            _pusherClient?.UnsubscribeAll(_subscriberKey);
            if (FeatureManager.IsRealTimeUpdatesSystemHomePageEnabled())
            {
                _rtuRegistrar?.UnsubscribeFromAllUpdateChannels(_subscriberKey);
            }
        }

        public bool IsConnectedToUpdateChannels { get; private set; }
    }
    
    /// <summary>
    /// Carries the data a widget is built from. EventGroup and OfferSubcategory are fixed at
    /// construction; ZoneKey and WidgetKey can be changed afterwards.
    /// </summary>
    public class BetComponentParams
    {
        public BetComponentParams(EventGroup eventGroup, OfferSubcategory offerSubcategory, string zoneKey, string widgetKey)
        {
            EventGroup = eventGroup;
            OfferSubcategory = offerSubcategory;
            ZoneKey = zoneKey;
            WidgetKey = widgetKey;
        }

        public EventGroup EventGroup { get; }

        public OfferSubcategory OfferSubcategory { get; } 
        
        public string ZoneKey { get; set; }
        
        public string WidgetKey { get; set; }
    }
}
