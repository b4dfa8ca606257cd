/*
 * Records subscriptions in memory as a map from subscriber key to channel name, with no connection
 * behind it.
 */
using ALVITIA.SportingEvents.Utilities;
using System.Collections.Generic;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookEventPusherClient : IEventPusherClient
    {
        public Dictionary<string, string> CurrentlySubscribedChannels = new Dictionary<string, string>();

        public void Subscribe(string channel, string subscriberKey)
        {
            // Each subscriber key holds one channel, so a second Subscribe with the same key keeps
            // the first channel.
            if (!CurrentlySubscribedChannels.ContainsKey(subscriberKey))
            {
                CurrentlySubscribedChannels.Add(subscriberKey, channel);
            }
        }

        public void Unsubscribe(string channel, string subscriberKey)
        {
            // Removal goes by subscriber key alone, so the channel argument is not checked and
            // this behaves like UnsubscribeAll.
            CurrentlySubscribedChannels.Remove(subscriberKey);
        }

        public void UnsubscribeAll(string subscriberKey)
        {
            CurrentlySubscribedChannels.Remove(subscriberKey);
        }
    }
}
