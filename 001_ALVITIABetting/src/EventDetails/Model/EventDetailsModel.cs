/*
 * Holds one sporting event's detail state by id, and builds child live stream, scoreboard,
 * announcement and promotion models for it. Construction starts loading the event without waiting
 * for it. Each loaded or pushed event goes through Update, which stores it and refreshes the
 * scoreboard and announcement. IsPresented drives the push subscription: the initial load
 * subscribes only if the model is still presented. Later changes unsubscribe or resubscribe using
 * the stored event's group id and event id.
 */
using ALVITIA.Betting.EventDetails.Promotion;
using ALVITIA.Betting.EventDetails.ScoreboardState;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Misc;
using System;

namespace ALVITIA.Betting.EventDetails.Model
{
    public class EventDetailsModel
    {
        readonly IEventDetailsService _eventDetailsService;
        readonly IPromotionService _promotionService;
        readonly ILivestreamService _livestreamService;
        /// <summary>
        /// Starts true, so a model left untouched subscribes as soon as its event loads.
        /// </summary>
        bool _isPresented = true;
        Event _event;

        public string Id { get; }
        public LiveStreamModel LiveStream { get; }
        public ScoreboardModel Scoreboard { get; }
        public GameAnnouncementModel GameAnnouncementModel { get; }
        public Promotion.PromotionModel Promotion { get; }

        public bool IsPresented
        {
            get => _isPresented;             
            set
            {
                // Only a real change subscribes or unsubscribes, so setting the current value
                // again does nothing.
                if(value != _isPresented)
                {
                    if (value)
                        SubscribeOnUpdates();
                    else
                        UnsubscribeFromUpdates();
                }
                _isPresented = value;
            }
        }

        public EventDetailsModel(
            string id, 
            IEventDetailsService eventDetailsService, 
            ITeamLogoService teamLogoService,
            IPromotionService promotionService,
            ILivestreamService livestreamService)
        {
            Id = id;
            _eventDetailsService = eventDetailsService;
            _promotionService = promotionService;
            _livestreamService = livestreamService;
            LiveStream = new LiveStreamModel(livestreamService, id);
            Scoreboard = new ScoreboardModel(teamLogoService);
            GameAnnouncementModel = new GameAnnouncementModel(teamLogoService);
            Promotion = new PromotionModel(_promotionService, StraplineZoneEnum.NativeEventPageZone, id);

            // Fire-and-forget: the constructor returns at the first await, before the event is
            // loaded.
            StartInitialFlowAsync();
        }

        public void Update(Event data)
        {
            // The event is stored first so that later IsPresented changes know which group and
            // event to subscribe or unsubscribe.
            _event = data;

            Scoreboard.Update(data);
            GameAnnouncementModel.Update(data);
        }

        private async void StartInitialFlowAsync()
        {
            Event data;
            try
            {
                data = await _eventDetailsService.GetEvent(Id);
            }
            catch (Exception)
            {
                return;
            }

            // A null result ends the flow the same way as a failure.
            if (data == null)
                return;

            Update(data);

            // If the screen was hidden while loading, no subscription is made here. Setting
            // IsPresented back to true subscribes later, because _event is now set.
            if (!_isPresented)
                return;

            // Pushed events reuse Update, so they refresh the same child models as the first load.
            _eventDetailsService.SubscribeOnEventUpdates(data.EventGroupId, data.EventId, ( updatedData ) =>
            {
                Update(updatedData);
            });
        }
        
        private void UnsubscribeFromUpdates()
        {
            if (_event != null)
            {
                _eventDetailsService.UnSubscribeOnEventUpdates(_event.EventGroupId, _event.EventId);
            }
        }

        private void SubscribeOnUpdates()
        {
            // Before the first event arrives this does nothing. The initial flow subscribes once
            // the event is loaded, if the screen is still presented.
            if (_event != null)
            {
                _eventDetailsService.SubscribeOnEventUpdates(_event.EventGroupId, _event.EventId, (data) =>
                {
                    Update(data);
                });
            }
        }
    }
}
