/*
 * Tracks Pusher channel subscriptions per named subscriber and exposes MessageReceived for
 * incoming messages; UnsubscribeFromAll drops every channel held by one subscriber.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities;
using System;
using System.Collections.Generic;

namespace ALVITIA.Native.Interfaces
{
    public interface IGamingPusherClient
    {
        PusherTracker PusherTracker { get; }
        event EventHandler<PusherMessage> MessageReceived;

        bool IsSubscribed(string channelName);

        /// <summary>
        /// Returns the set of channels recorded for one subscriber.
        /// </summary>
        HashSet<string> GetChannelsBySubscriber(string subscriber);

        void Subscribe(string subscriber, string channelName);

        void Unsubscribe(string subscriber, string channelName);

        void UnsubscribeFromAll(string subscriber);
    }
}
