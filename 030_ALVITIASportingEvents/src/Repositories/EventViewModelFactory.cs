using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.SportingEvents.Repositories
{
    /// <summary>
    /// Caches view models keyed by event key, then by view mode. Models are shared per event and
    /// mode rather than rebuilt on every request.
    /// </summary>
    public class EventViewModelFactory : ConcurrentDictionary<string, Dictionary<EventViewMode, EventViewModel>>
    {
        private INavigationContext _navigationContext;
        private IXamarinTracker _xamarinTracker;
        private ITeamLogosRepository _teamLogosRepository;
        
        public void Initialize(INavigationContext navigationContext, IXamarinTracker xamarinTracker, ITeamLogosRepository teamLogosRepository)
        {
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _teamLogosRepository = teamLogosRepository;
            
            //  Clear all of the view models when DKBootup Clears dependents.  For those unaware, Bootup clears when anything related to the Sportsbook site changes (eg. state, sport or verticle choice)
            MessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.DKBootup.ToString(), app =>
            {
                // Dropping every cached view model makes each one rebuild against the new site
                // settings.
                Clear();
            });
        }
        
        /// <summary>
        /// Scans every cached model linearly and returns the first one with a matching EventId, or
        /// null.
        /// </summary>
        public EventViewModel GetViewModelByEventId(string eventId)
        {
            return Values
                .SelectMany(d => d.Values)
                .FirstOrDefault(eventVm => eventVm?.EventModel?.EventId == eventId);
        }
        
        public EventViewModel GetViewModel(Event eventModel, EventViewMode viewMode, bool shouldForceUpdate = false)
        {
            if (eventModel == null)
            {
                return null;
            }

            var eventKey = EventUtil.EventKey(eventModel);

            // Don't cache view model's that are too specific to a single mode
            if (eventKey != null && TryGetValue(eventKey, out var value))
            {
                // Return an existing view model for this event and mode
                if (value.TryGetValue(viewMode, out var eventViewModel))
                {
                    //  If it's cached and we want it to definitely update we can call update/ otherwise we will hit the caching bc we still want to save updating all it's properties if we don't want to
                    if (shouldForceUpdate)
                    {
                        // Cached models are otherwise returned as they are, holding the event data
                        // from when they were created or last updated.
                        eventViewModel.UpdateViewModel(eventModel);
                    }
                    
                    return eventViewModel;
                }
                else
                {
                    var viewModel = new EventViewModel(eventModel, viewMode, _navigationContext, _teamLogosRepository, false);

                    // H2H rows are never stored, so every call builds a new instance for those
                    // modes.
                    if (EventViewMode.H2HParlayCardBottomRow != viewMode &&
                        EventViewMode.H2HParlayCardTopRow != viewMode)
                        value[viewMode] = viewModel;
                    
                    return viewModel;
                }
            }
            else
            {
                var viewModel = new EventViewModel(eventModel, viewMode, _navigationContext, _teamLogosRepository, false);

                // Events without a key are built but never cached.
                if (eventKey != null &&
                    EventViewMode.H2HParlayCardBottomRow != viewMode &&
                    EventViewMode.H2HParlayCardTopRow != viewMode)
                {
                    this[eventKey] = new Dictionary<EventViewMode, EventViewModel>()
                    {
                        {viewMode, viewModel},
                    };
                }

                return viewModel;
            }
        }
    }
}
