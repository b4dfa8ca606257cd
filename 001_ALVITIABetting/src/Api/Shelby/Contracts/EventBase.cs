/*
 * Abstract base that lets full events and event updates share one EventId.
 */
namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    public abstract class EventBase
    {
        public abstract string EventId { get; set; }
    }
}
