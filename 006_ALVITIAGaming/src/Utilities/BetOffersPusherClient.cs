/*
 * Keeps bet-offer and event channels open on one shared pusher client for many screens, and turns
 * incoming messages into app-wide messaging-center notifications. Subscribe and Unsubscribe
 * reference-count each prefixed channel across subscriber keys. The pusher subscription opens with
 * the first holder and closes when the count falls back to zero. MessageReceived routes each
 * message by event name and channel name to a single-offer, event-group-offer or event handler,
 * which deserializes the JSON into the contract classes at the end and sends per-offer,
 * per-outcome and per-event messages. Registered bet components also receive newly seen open
 * offers on background tasks. An offer whose event is not yet known waits in the component until
 * that event arrives, and exceptions caught along the way are counted in the pusher tracker and
 * can be shown as debug toasts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;

using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.SportingEvents.Utilities;
using Newtonsoft.Json;

namespace ALVITIA.Gaming.Utilities
{
    public class BetOffersPusherClient : IBetOffersPusherClient, IEventPusherClient
    {
        private readonly IGamingPusherClient _pusherClient;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly IGamingNavigationContext _gamingNavigationContext;
        private readonly IAppStorage _appStorage;

        private const string _offerUpdatedEvent = "offer-updated";
        private const string _eventUpdatedEvent = "event-updated";
        private const string _eventFinishedEvent = "event-finished";

        /// <summary>
        /// Every callback runs for each event-group offer message, before any outcome messages go
        /// out, on whatever thread raised the pusher event. Each gets the channel and the parsed
        /// group, which may be null.
        /// </summary>
        public List<Action<OfferMessage>> OnEventGroupOfferMessageReceivedActions { get; } = new List<Action<OfferMessage>>();

        public const string LiveChannel = "livefeatureddisplaygroups";

        private readonly PusherTracker _pusherTracker;

        /// <summary>
        /// Maps a prefixed channel name to the number of subscriber keys holding it. An entry can
        /// stay at zero after its last holder leaves.
        /// </summary>
        private ConcurrentDictionary<string, int> _subscribedChannels = new ConcurrentDictionary<string, int>();
        /// <summary>
        /// Maps a subscriber key to the set of prefixed channels it holds. A key is removed once
        /// its set empties, so a present key holds at least one channel.
        /// </summary>
        private ConcurrentDictionary<string, HashSet<string>> _subscribersChannels = new ConcurrentDictionary<string, HashSet<string>>();

        /// <summary>
        /// Has a single permit, so HandlePusherException calls run one at a time and debug toasts
        /// follow each other instead of overlapping.
        /// </summary>
        private SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1);

        /// <summary>
        /// Maps subscriber key, then event group id, then subcategory id to the bet component that
        /// collects new offers. The outer and middle dictionaries are guarded by locking the outer
        /// one. The inner concurrent ones are read and written after that lock is released.
        /// </summary>
        private Dictionary<string, Dictionary<string, ConcurrentDictionary<long, BetComponentForNewOffers>>> _newOffersBetComponentDictionary = new Dictionary<string, Dictionary<string, ConcurrentDictionary<long, BetComponentForNewOffers>>>();

        public BetOffersPusherClient(IXamarinTracker xamarinTracker, IGamingPusherClient pusherClient, IGamingNavigationContext gamingNavigationContext, IAppStorage appStorage)
        {
            _pusherClient = pusherClient;
            // The tracker is captured once here. The catch paths and the send-receive delta
            // reporting write to it.
            _pusherTracker = pusherClient.PusherTracker;

            _xamarinTracker = xamarinTracker;
            _gamingNavigationContext = gamingNavigationContext;
            _appStorage = appStorage;

            // From construction on, every message the pusher client raises is routed through
            // MessageReceived.
            _pusherClient.MessageReceived += MessageReceived;
        }

        public void Subscribe(string channelString, string subscriberKey)
        {
            // A configured prefix goes in front of the channel, e.g. prefix "pre-" and channel
            // "123" give "pre-123". The prefixed name is what both dictionaries and the pusher
            // client use.
            var channel = ProductConfigurationModule.ActiveProductConfig.BetOffersPusherChannelPrefix != null ? ProductConfigurationModule.ActiveProductConfig.BetOffersPusherChannelPrefix + channelString : channelString;

            if (_subscribersChannels.TryGetValue(subscriberKey, out HashSet<string> set))
            {
                // A repeat subscribe from the same key returns here, so one key raises a channel's
                // count by at most one.
                if (set.Contains(channel))
                {
                    return;
                }

                set.Add(channel);
            }
            else
            {
                _subscribersChannels[subscriberKey] = new HashSet<string>
                {
                    channel
                };
            }
            
            
            // Later subscribers only raise the count. The pusher subscription is opened once per
            // channel, under this client's own key, which closes it again.
            if (_subscribedChannels.TryGetValue(channel, out int count) && count > 0)
            {
                _subscribedChannels[channel]++;
                return;
            }

            // The count is also reset to 1 when an entry sits at zero, which reopens a channel
            // closed by its last unsubscribe.
            _subscribedChannels[channel] = 1;
            _pusherClient?.Subscribe(nameof(BetOffersPusherClient), channel);
        }

        public void ClearNewOffersCache(string subscriberKey)
        {
            try
            {
                lock (_newOffersBetComponentDictionary)
                {
                    // Removing an absent key just returns false. Removing a present one drops all
                    // of the subscriber's bet components, so later new offers and events no longer
                    // reach them.
                    _newOffersBetComponentDictionary.Remove(subscriberKey);
                }
            }
            catch (Exception e)
            {
                HandlePusherException(new Tuple<string, Exception>($"Could not remove subscriber key {subscriberKey} from dict", e));    
            }
        }

        /// <summary>
        /// Reconciles a subscriber's cached offers for one display group with a fresh list. Cached
        /// offers missing from offers are closed, their outcomes hidden, and re-broadcast; then the
        /// fresh offers are broadcast. Events of removed offers that are absent from events are
        /// broadcast as disabled. The event list goes out on the calling thread and can be sent
        /// before the background work runs.
        /// </summary>
        public void RefreshOutcomesOnResume(string subscriberKey, string displayGroupId, List<Offer> offers, List<Event> events)
        {
            offers = offers ?? new List<Offer>();
            Task.Run(() =>
            {
                // A subscriber that never registered a bet component has no cached offers, so
                // only the fresh offers are sent.
                List<ConcurrentDictionary<long, BetComponentForNewOffers>> subcategoryDictionaries;
                lock (_newOffersBetComponentDictionary)
                {
                    subcategoryDictionaries = _newOffersBetComponentDictionary.TryGetValue(subscriberKey, out var subscriberDictionary)
                        ? subscriberDictionary.Values.ToList()
                        : new List<ConcurrentDictionary<long, BetComponentForNewOffers>>();
                }
                // This query is lazy and is enumerated once by the ToList below, so the marking
                // side effects in the predicate run once per cached offer of the display group.
                var existingOffers = subcategoryDictionaries.SelectMany(arg => arg.Values).SelectMany(arg => arg.OfferDictionary.Values).Where(arg => arg.DisplayGroupId == displayGroupId);

                var providerEventIdsToDisable = new HashSet<string>();

                var removedOffers = existingOffers.Where(existingOffer =>
                {
                    // Offers are matched by ProviderOfferId only. Example: with cached offers A
                    // and B and fresh offers B and C, only A is removed; B and C are broadcast as
                    // fresh.
                    var removed = !offers.Any(newOffer => newOffer.ProviderOfferId == existingOffer.ProviderOfferId);

                    if (removed)
                    {
                        existingOffer.IsOpen = false;

                        if (existingOffer.Outcomes != null)
                        {
                            foreach (var existingOfferOutcome in existingOffer.Outcomes)
                            {
                                existingOfferOutcome.Hidden = true;
                            }
                        }

                        // A null event list is treated as empty, as UpdateEvents below skips null.
                        var existsInEvent = events != null && events.Any(e => e?.EventId == existingOffer?.EventId);

                        if (!existsInEvent)
                        {
                            // Using a set means several removed offers on one event disable it
                            // once.
                            providerEventIdsToDisable.Add(existingOffer.EventId);
                        }
                    }

                    return removed;
                }).ToList();

                // Removed offers go out first with IsOpen false, so AddAnyNewOffers returns at
                // once for them and no component re-adds them. The fresh offers follow and may be
                // added to components as new.
                UpdateEventGroupOfferOutcomes(removedOffers);
                UpdateEventGroupOfferOutcomes(offers);

                DisableEvents(providerEventIdsToDisable);

            });
            UpdateEvents(events);
        }

        /// <summary>
        /// Registers the component that gathers new offers for one subscriber, event group and
        /// subcategory. A later call with the same three keys replaces it. The call returns before
        /// the registration is stored, because the work runs on a background task.
        /// </summary>
        public void SubscribeToNewOffersForBetComponent(string subscriberKey, long subcategoryId, string eventGroupId, BetComponentForNewOffers betComponentForNewOffers, bool isOnEventPage = false)
        {
            Task.Run(() =>
            {
                lock (_newOffersBetComponentDictionary)
                {
                    if (!_newOffersBetComponentDictionary.ContainsKey(subscriberKey))
                    {
                        _newOffersBetComponentDictionary[subscriberKey] = new Dictionary<string, ConcurrentDictionary<long, BetComponentForNewOffers>>();
                    }

                    var subscriberDictionary = _newOffersBetComponentDictionary[subscriberKey];

                    if (subscriberDictionary.TryGetValue(eventGroupId, out var subcategories))
                    {
                        subcategories[subcategoryId] = betComponentForNewOffers;
                    }
                    else
                    {
                        var newSubcategory = new ConcurrentDictionary<long, BetComponentForNewOffers>();
                        newSubcategory.TryAdd(subcategoryId, betComponentForNewOffers);
                        subscriberDictionary[eventGroupId] = newSubcategory;
                    }
                }
            });

        }

        /// <summary>
        /// Works on prefixed names. Outside callers reach it through Unsubscribe or UnsubscribeAll.
        /// </summary>
        private void UnsubscribePrivate(string channel, string subscriberKey)
        {
            if (_subscribersChannels.TryGetValue(subscriberKey, out HashSet<string> channels))
            {
                // A key that does not hold the channel returns without touching the count, so
                // repeat unsubscribes cannot push it below its real holders.
                if (!channels.Remove(channel))
                {
                    return;
                }

                if (channels.Count == 0)
                {
                    // Dropping the empty set keeps the key out of UnsubscribeAll and lets a later
                    // Subscribe start a fresh set.
                    _subscribersChannels.TryRemove(subscriberKey, out HashSet<string> _);
                }

            }
            else
            {
                // A key that holds no channels has nothing to release.
                return;
            }

            // The pusher channel is dropped only when the count reaches exactly zero. A channel
            // never subscribed is skipped. Only subscribers that held the channel decrement it.
            if (_subscribedChannels.ContainsKey(channel) && --_subscribedChannels[channel] == 0)
            {
                _pusherClient?.Unsubscribe(nameof(BetOffersPusherClient), channel);
            }
        }

        /// <summary>
        /// Any event name other than these three is ignored. For offer-updated, a channel name
        /// containing "offer" carries a single offer; any other channel carries a group of offers
        /// for an event group.
        /// </summary>
        private void MessageReceived(object sender, PusherMessage message)
        {
            if (message.Event == _offerUpdatedEvent)
            {
                if (message.Channel.Contains("offer"))
                {
                    OfferMessageReceived(message);
                }
                else
                {
                    EventGroupOfferMessageReceived(message);
                }
            }
            else if (message.Event == _eventUpdatedEvent || message.Event == _eventFinishedEvent)
            {
                // Updated and finished events take the same path, so a finished event is broadcast
                // like any other event update.
                EventMessageReceived(message);
            }
        }

        /// <summary>
        /// Counts the caught exception. When the PusherDebugEnabled setting exists and is true, it
        /// toasts the message with the exception text and holds the semaphore for the toast's 4000
        /// ms, so queued errors show one after another. Callers do not await it.
        /// </summary>
        private async void HandlePusherException(Tuple<string, Exception> stringExceptionTuple)
        {
            await _semaphoreSlim.WaitAsync();

            _pusherTracker.AddNewCaughtException();

            var toastDuration = 4000;

            // Storage is looked up through App.DependencyLocator here, not taken from the
            // constructor field.
            var appStorage = App.DependencyLocator.Get<IAppStorage>();

            if (appStorage.ContainsSetting(AppStorageSettingKey.PusherDebugEnabled))
            {
                var pusherDebugEnabled = appStorage.GetSetting<bool>(AppStorageSettingKey.PusherDebugEnabled);
                if (pusherDebugEnabled)
                {
                    ToastMessageUtil.LongToast($"{stringExceptionTuple.Item1} {stringExceptionTuple.Item2.Message}", duration: toastDuration);
                    await Task.Delay(toastDuration);
                }    
            }

            _semaphoreSlim.Release();
        }

        private void OfferMessageReceived(PusherMessage message)
        {
            try
            {
                // The time is taken before parsing, so parse time is not part of the delta.
                var receivedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                var offer = JsonConvert.DeserializeObject<SingleOfferObject>(message.Data);
                UpdateOfferOutcomes(offer.Offer);

                if (offer.Offer != null && offer.PublishedAt > 0)
                {
                    // With both values in Unix milliseconds, a publish at 1,000,000 received at
                    // 1,000,180 records 180. A zero or missing publishedAt records nothing.
                    _pusherTracker.AddNewSendReceiveDelta(receivedAt - offer.PublishedAt, message.Channel);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine($"Invalid message format for Offer Message. {e.Message}");
                HandlePusherException(new Tuple<string, Exception>($"Invalid message format for Offer Message.", e));
            }
        }

        /// <summary>
        /// Exceptions thrown before or after the awaited main-thread check are caught by this try
        /// and reported.
        /// </summary>
        private async void EventGroupOfferMessageReceived(PusherMessage message)
        {

            try
            {
                var receivedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                var groupedOffers = JsonConvert.DeserializeObject<OffersByEventGroup>(message.Data);

                // Send offer message to any anyone who is suppose to get it
                var offerMessage = new OfferMessage()
                {
                    Channel = message.Channel,
                    OffersByEventGroup = groupedOffers
                };
                // Listeners run before the unused check and the outcome messages. They see the
                // parsed group even when it holds no offers.
                OnEventGroupOfferMessageReceivedActions.ForEach(onEventGroupOfferMessageReceived => onEventGroupOfferMessageReceived.Invoke(offerMessage));

                // Track any offer messages that we did not update on the OAP
                var offerUpdateIsUsed = true;
                // Only the first offer is checked against the page on screen, by its event id and
                // subcategory id. The check runs on the main thread because it reads the current
                // page and its binding context. With no page, or a binding context that is not an
                // IOfferUpdateTracker, the message counts as used.
                if (groupedOffers?.Offers.Any() == true)
                {
                    var offer = groupedOffers.Offers[0];
                    await Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                    {
                        if (PageUtil.GetCurrentPage()?.BindingContext is IOfferUpdateTracker offerUpdateTracker)
                        {
                            offerUpdateIsUsed = offerUpdateTracker.OfferUpdateIDsAreUsed(offer.EventId, Convert.ToString(offer.OfferSubcategoryId));
                        }
                    });
                }
                else
                {
                    offerUpdateIsUsed = false;
                }

                // Unused messages are stored in the tracker with their raw JSON.
                if (!offerUpdateIsUsed)
                {
                    _pusherTracker.AddNewUnusedMessage(message.Data);
                }

                // Track send-receive time
                var sendReceiveDelta = groupedOffers.PublishedAt > 0 ? receivedAt - groupedOffers.PublishedAt : -1;
                UpdateEventGroupOfferOutcomes(groupedOffers.Offers, message.Channel, sendReceiveDelta);
            }
            catch (Exception e)
            {
                Console.WriteLine($"Invalid message format for Offer Message. {e.Message}");
                HandlePusherException(new Tuple<string, Exception>($"Invalid message format for Offer Message.", e));
            }
        }

        /// <summary>
        /// This is the broadcast path for single-offer channels. Outcome messages here use the
        /// "offerchannel-outcome-" key rather than the "outcome-" key of the event-group path, so
        /// the two sources reach separate listeners.
        /// </summary>
        private void UpdateOfferOutcomes(Offer offer)
        {
            // A null outcome list means nothing at all is sent for the offer.
            if (offer.Outcomes == null)
                return;

            if (!offer.Outcomes.Any()) // special case for closing pregame/specials offers
            {
                SafeMessagingCenter.Send((object)this, "availability-offer-" + offer.ProviderOfferId, new OfferAvailabilityModel(offer));
                return;
            }
            
            
            // The "offer-" key is sent once with the offer itself as sender, then twice with this
            // client as sender, before and after the outcome messages.
            SafeMessagingCenter.Send(offer, "offer-" + offer.ProviderOfferId);

            OutcomeModel outcomeModel;

            SafeMessagingCenter.Send((object)this, "offer-" + offer.ProviderOfferId, offer);
            
            var suspended = offer.IsSuspended;
            
            foreach (var outcome in offer.Outcomes)
            {
                // Each outcome model carries the offer's suspended and open state and provider id
                // alongside the outcome.
                outcomeModel = new OutcomeModel(outcome, suspended, offer.IsOpen, offer.ProviderId);
                
                SafeMessagingCenter.Send((object)this, "offerchannel-outcome-" + outcome.ProviderOutcomeId, outcomeModel);

                // The main outcome is also sent under the offer's key, but only for offers with
                // one or two outcomes. An offer with three or more outcomes sends no main-outcome
                // message.
                if (outcome.IsMain && offer.Outcomes.Count <= 2) {
                    SafeMessagingCenter.Send((object)this, "main-outcome-offer-" + offer.ProviderOfferId, outcomeModel);
                } 
            }
            SafeMessagingCenter.Send((object)this, "offer-" + offer.ProviderOfferId, offer);
            SafeMessagingCenter.Send((object)this, "availability-offer-" + offer.ProviderOfferId, new OfferAvailabilityModel(offer));
        }

        /// <summary>
        /// This is the broadcast path for event-group messages and for RefreshOutcomesOnResume,
        /// which passes no channel. Besides the outcome, offer and availability messages, each
        /// offer with a subcategory goes to AddAnyNewOffers on its own background task.
        /// </summary>
        private void UpdateEventGroupOfferOutcomes(List<Offer> offers, string channel = null, long sendReceiveDelta = -1)
        {
            foreach (var offer in offers)
            {
                if (offer.Outcomes == null)
                {
                    continue;
                }
                
                if (offer.Outcomes.Count == 0) // special case for closing pregame/specials offers
                {
                    SafeMessagingCenter.Send((object)this, "availability-offer-" + offer.ProviderOfferId, new OfferAvailabilityModel(offer));
                    continue;
                }

                if (offer.OfferSubcategoryId != null) {
                    // The subcategory value is read out of the nullable before the task starts.
                    var offset = offer.OfferSubcategoryId.Value;
                    Task.Run(() =>
                    {
                        AddAnyNewOffers(offer, offset);
                    });
                }
                
                var suspended = offer.IsSuspended;
                foreach (var outcome in offer.Outcomes)
                {
                    var outcomeModel = new OutcomeModel(outcome, suspended, offer.IsOpen, offer.ProviderId);
                    
                    // Outcome messages follow the order of offer.Outcomes, and the offer and
                    // availability messages come after them.
                    SafeMessagingCenter.Send((object)this, "outcome-" + outcome.ProviderOutcomeId, outcomeModel);
                    
                    if (outcome.IsMain && offer.Outcomes.Count <= 2)
                    {
                        SafeMessagingCenter.Send((object)this, "main-outcome-offer-" + offer.ProviderOfferId, outcomeModel);
                    }
                    
                }
                
                SafeMessagingCenter.Send((object)this, "offer-" + offer.ProviderOfferId, offer);
                SafeMessagingCenter.Send((object)this, "availability-offer-" + offer.ProviderOfferId, new OfferAvailabilityModel(offer));

                // The delta is recorded once per offer that reaches this point, so a message with
                // three offers carrying outcomes adds the same delta three times. Skipped offers
                // add none.
                if (channel != null && sendReceiveDelta > 0)
                {
                    _pusherClient.PusherTracker.AddNewSendReceiveDelta(sendReceiveDelta, channel);
                }

            }
        }

        /// <summary>
        /// Gives a newly seen event to the bet components of its event group that are not on an
        /// event page and do not hold it yet, then releases any offers waiting for it. Components
        /// already holding the event are left alone, so repeat updates of an event do nothing here.
        /// </summary>
        private void AddAnyNewEvents(ALVITIA.Native.Api.SportingEvents.Contracts.Event e)
        {
            foreach (var subscriberDictionary in SnapshotSubscriberDictionaries())
            {
                if (subscriberDictionary.TryGetValue(e.EventGroupId, out var subcategories))
                {
                    foreach (var betComponent in subcategories.Values)
                    {

                        if (!betComponent.IsOnEventPage && !betComponent.EventDictionary.ContainsKey(e.EventId))
                        {
                            betComponent.EventDictionary[e.EventId] = e;

                            if (betComponent.OffersWaitingForEvent.TryGetValue(e.EventId, out var offers))
                            {
                                List<Offer> waitingOffers;
                                lock (offers)
                                {
                                    // The waiting list is copied under its own lock, the same one
                                    // AddAnyNewOffers takes while appending, so the loop reads a
                                    // stable copy.
                                    waitingOffers = offers.ToList();
                                }
                                foreach (var offer in waitingOffers)
                                {
                                    
                                    // Live-only components take a waiting offer only when the
                                    // event's state equals FeaturedViewModel.LIVE_EVENT_STATE. A
                                    // null status counts as not live.
                                    if (betComponent.IsLiveOffersOnly)
                                    {
                                        if (e.EventStatus?.State != FeaturedViewModel.LIVE_EVENT_STATE)
                                        {
                                            continue;
                                        }
                                    }
                                    // The offer is stored before UpdateComponent, so
                                    // AddAnyNewOffers later treats it as already held.
                                    betComponent.OfferDictionary[offer.ProviderOfferId] = offer;
                                    betComponent.UpdateComponent(offer, e, _gamingNavigationContext, _appStorage, _xamarinTracker);
                                    
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Copies each subscriber's event-group dictionary under the lock. Only those middle
        /// dictionaries are copied; the subcategory dictionaries and components inside are the same
        /// objects, so changes made through the copy reach the cache.
        /// </summary>
        private List<Dictionary<string, ConcurrentDictionary<long, BetComponentForNewOffers>>> SnapshotSubscriberDictionaries()
        {
            lock (_newOffersBetComponentDictionary)
            {
                return _newOffersBetComponentDictionary.Values
                    .Select(d => new Dictionary<string, ConcurrentDictionary<long, BetComponentForNewOffers>>(d))
                    .ToList();
            }
        }

        /// <summary>
        /// Adds an open, unsuspended offer to each registered component that matches its event
        /// group and subcategory and does not hold it yet. If the component does not know the
        /// offer's event yet, the offer is parked under its event id until AddAnyNewEvents delivers
        /// that event.
        /// </summary>
        private void AddAnyNewOffers(Offer offer, int subcategoryId)
        {

            if (!offer.IsOpen || offer.IsSuspended)
            {
                return;
            }
            
            // The subscriber dictionaries are copied under the lock, so the loop survives
            // subscriber keys being added or removed during it.
            foreach (var subscriberDictionary in SnapshotSubscriberDictionaries())
            {
                if (subscriberDictionary.TryGetValue(offer.EventGroupId, out var subcategories) && subcategories.TryGetValue(subcategoryId, out var betComponent))
                {
                    // A component on an event page takes only offers of its own event. Other
                    // components take offers for any event in the group.
                    if (betComponent.IsOnEventPage && betComponent.ProviderEventId != offer.EventId)
                    {
                        continue;
                    }

                    // A component tied to a player takes only that player's offers. A null
                    // PlayerId on the component accepts all offers.
                    if (betComponent.PlayerId != null && offer.PlayerId != betComponent.PlayerId) {
                        continue;
                    }

                    if (!betComponent.OfferDictionary.ContainsKey(offer.ProviderOfferId))
                    {
                        if (betComponent.EventDictionary.TryGetValue(offer.EventId, out var e))
                        {
                            if (betComponent.IsLiveOffersOnly)
                            {
                                if (e.EventStatus?.State != FeaturedViewModel.LIVE_EVENT_STATE)
                                {
                                    continue;
                                }
                            }

                            // This is a special case for Parlays, where we only list one main outcome card per bet type
                            // eg: we don't want to list a card for Spreads on two different lines, so we remove the old one before adding the new one
                            bool isMultiParlaySubcategory = betComponent.BetComponent.Any(item => item is ParlayCardTopRowViewModel);
                            // Parlay components drop non-main offers. For a main offer, every held
                            // offer with the same BetOfferTypeId is removed first, e.g. held
                            // offers 10 and 11 of type 3 both go before new offer 12 of type 3 is
                            // stored.
                            if (isMultiParlaySubcategory && !offer.IsMain)
                            {
                                continue;
                            }

                            if (isMultiParlaySubcategory && offer.IsMain) 
                            {
                                // The loop iterates over a copy, so removing from the concurrent
                                // dictionary does not disturb it.
                                foreach (var previousOffer in betComponent.OfferDictionary.Values.ToList())
                                {
                                    if (previousOffer.BetOfferTypeId == offer.BetOfferTypeId) {
                                        betComponent.OfferDictionary.TryRemove(previousOffer.ProviderOfferId, out _);
                                    }
                                }

                            }
                            betComponent.OfferDictionary[offer.ProviderOfferId] = offer;
                            betComponent.UpdateComponent(offer, e, _gamingNavigationContext, _appStorage, _xamarinTracker);

                        }
                        else
                        {
                            // Appends are locked because several background tasks can park offers
                            // for the same event.
                            if (betComponent.OffersWaitingForEvent.TryGetValue(offer.EventId, out var offers))
                            {
                                lock (offers)
                                {
                                    offers.Add(offer);
                                }
                            }
                            else
                            {
                                betComponent.OffersWaitingForEvent[offer.EventId] = new List<Offer>
                                {
                                    offer
                                };
                            }
                        }
                    }

                }
                
            }
        }

        /// <summary>
        /// Parses an event message in one of two shapes, chosen by channel name, and hands each
        /// event to UpdateEvents. Only the publishedAt of the last element read is kept. A message
        /// that parses to an empty list records no delta.
        /// </summary>
        private void EventMessageReceived(PusherMessage message)
        {
            try
            {
                long eventMessagePublishedTime = 0;
                var receivedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                
                if (message.Channel.Contains("eventv2")) // Future dated events
                {
                    
                    var events = JsonConvert.DeserializeObject<List<SingleEventUpdate>>(message.Data);

                    foreach (var eventWrapper in events)
                    {
                        UpdateEvents(new List<Native.Api.SportingEvents.Contracts.Event> {eventWrapper.Event});
                        eventMessagePublishedTime = eventWrapper.PublishedAt;
                    }
                }
                else // Live Feature Event Updates - data is list of outer events
                {
                    var outerEvents = JsonConvert.DeserializeObject<List<EventsByEventGroup>>(message.Data);

                    foreach (var eventByEventGroup in outerEvents)
                    {
                        UpdateEvents(eventByEventGroup.Events);
                        eventMessagePublishedTime = eventByEventGroup.PublishedAt;
                    }
                }

                if (eventMessagePublishedTime > 0)
                {
                    // For example, a last element published at 2,000,000 and received at 2,000,300
                    // records 300.
                    _pusherTracker.AddNewSendReceiveDelta(receivedAt - eventMessagePublishedTime, message.Channel);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine($"Invalid message format for Event Message. {e.Message}");
                HandlePusherException(new Tuple<string, Exception>($"Invalid message format for Offer Message.", e));
            }
        }

        /// <summary>
        /// Each event is broadcast under "event-" plus its id with the pusher client as sender,
        /// then AddAnyNewEvents runs for it on its own background task. A null list sends nothing.
        /// </summary>
        private void UpdateEvents(List<Native.Api.SportingEvents.Contracts.Event> events)
        {
            if (events == null)
                return;
            
            foreach (var e in events)
            {
                SafeMessagingCenter.Send(
                    _pusherClient,
                    "event-" + e.EventId,
                    e);

                Task.Run(() =>
                {
                    AddAnyNewEvents(e);
                });
                
            }
        }

        /// <summary>
        /// Each id gets a stub event with only EventId and IsDisabled set. It is sent on the same
        /// key and sender as UpdateEvents, so listeners for that event receive a disabled event in
        /// place of a full update.
        /// </summary>
        private void DisableEvents(HashSet<string> providerEventIdsToDisable)
        {
            foreach (var providerEventId in providerEventIdsToDisable)
            {

                SafeMessagingCenter.Send(
                    _pusherClient,
                    "event-" + providerEventId,
                    new Event
                    {
                        EventId = providerEventId,
                        IsDisabled = true
                    });
            }
        }

        /// <summary>
        /// Releases every channel the key holds, and drops pusher subscriptions whose counts reach
        /// zero. The channels are copied to an array first, because UnsubscribePrivate removes from
        /// the same set and changing a HashSet while enumerating it throws.
        /// </summary>
        public void UnsubscribeAll(string subscriberKey)
        {
            if (_subscribersChannels.ContainsKey(subscriberKey))
            {
                string[] channels = new string[_subscribersChannels[subscriberKey].Count];
                _subscribersChannels[subscriberKey].CopyTo(channels);
                foreach (var channel in channels)
                {
                    UnsubscribePrivate(channel, subscriberKey);
                }

            }
        }

        /// <summary>
        /// Applies the same prefix as Subscribe so the name matches the stored entries. Callers
        /// pass the unprefixed channel.
        /// </summary>
        public void Unsubscribe(string channel, string subscriberKey)
        {
            var channelString = ProductConfigurationModule.ActiveProductConfig.BetOffersPusherChannelPrefix != null ? ProductConfigurationModule.ActiveProductConfig.BetOffersPusherChannelPrefix + channel : channel;

            UnsubscribePrivate(channelString, subscriberKey);
        }
    }

    /// <summary>
    /// Passed to OnEventGroupOfferMessageReceivedActions: the channel name reported by the pusher
    /// message and its parsed offers.
    /// </summary>
    public class OfferMessage
    {
        public string Channel;
        public OffersByEventGroup OffersByEventGroup;
    }

    /// <summary>
    /// Payload of an event-group offer message. "data" holds the offers, and "publishedAt" is
    /// subtracted from a millisecond Unix receive time.
    /// </summary>
    public class OffersByEventGroup
    {

        [JsonProperty("eventGroupId")]
        public long EventGroupId;
        
        [JsonProperty("data")]
        public List<Offer> Offers;

        [JsonProperty("publishedAt")]
        public long PublishedAt;

    }

    /// <summary>
    /// Payload of a single-offer message, with one offer under "data".
    /// </summary>
    public class SingleOfferObject
    {
        [JsonProperty("eventGroupId")]
        public long EventGroupId;

        [JsonProperty("data")]
        public Offer Offer;

        [JsonProperty("publishedAt")]
        public long PublishedAt;
    }

    public class EventMessage
    {

        public string Channel;

        public List<EventsByEventGroup> EventsByEventGroup;

    }

    /// <summary>
    /// Element of a live featured event payload: one element per event group, with its events under
    /// "data".
    /// </summary>
    public class EventsByEventGroup
    {

        [JsonProperty("eventGroupId")]
        public long EventGroupId;

        [JsonProperty("data")]
        public List<Event> Events;

        [JsonProperty("publishedAt")]
        public long PublishedAt;

    }

    /// <summary>
    /// Element of an "eventv2" channel payload, carrying one event per element under "data".
    /// </summary>
    public class SingleEventUpdate
    {

        [JsonProperty("eventId")]
        public long EventId;

        [JsonProperty("data")]
        public Event Event;

        [JsonProperty("publishedAt")]
        public long PublishedAt;
    }
}
