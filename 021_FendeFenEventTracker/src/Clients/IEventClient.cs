/*
 * Abstracts an event transport: it wraps parameter dictionaries as events, sends them in batches
 * and returns the events that were not delivered, reporting failures through ErrorRaised.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;

namespace FendeFen.EventTracker.Clients
{
    internal interface IEventClient<TEvent>
        where TEvent : GenericEvent
    {
        event System.EventHandler<EventTrackerErrorStatus> ErrorRaised;
        TEvent GetRecord(Dictionary<string, object> eventParameters);
        Task<List<TEvent>> PutRecords(List<TEvent> eventParametersList);
    }
}
