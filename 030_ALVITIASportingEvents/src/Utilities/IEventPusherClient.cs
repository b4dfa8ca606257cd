/*
 * Contract for adding and removing channel subscriptions under a subscriber key.
 */
namespace ALVITIA.SportingEvents.Utilities
{
    public interface IEventPusherClient
    {
        void Subscribe(string channel, string subscriberKey);
        void Unsubscribe(string channel, string subscriberKey);
        void UnsubscribeAll(string subscriberKey);
    }
}
