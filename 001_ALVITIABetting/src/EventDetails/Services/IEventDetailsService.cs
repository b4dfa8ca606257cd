/*
 * Loads an event by id and pushes its updates to a callback. Updates are keyed by event group id
 * and provider event id, and unsubscribing takes that same pair.
 */
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Betting.EventDetails.Services
{
    public interface IEventDetailsService
    {
        Task<Event> GetEvent(string eventId);
        void SubscribeOnEventUpdates(string eventGroupId, string providerEventId, Action<Event> callback);
        void UnSubscribeOnEventUpdates(string eventGroupId, string providerEventId);
    }
}
