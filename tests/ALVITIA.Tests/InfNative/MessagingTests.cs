using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Utilities;
using Xunit;

namespace ALVITIA.Tests.InfNative
{
    public class MessagingTests
    {
        private class Subscriber
        {
            public readonly List<string> Received = new List<string>();

            public void OnMessage(object sender, string args) => Received.Add(args);
        }

        [Fact]
        public void MessagesReachSubscribersPastAFailingOneAndStopAfterUnsubscribe()
        {
            const string message = "InfNative.MessagingTests.OrderChanged";
            var sender = new object();
            var failing = new object();
            var subscriber = new Subscriber();
            SafeMessagingCenter.Subscribe<object, string>(failing, message, (s, a) => throw new InvalidOperationException("subscriber fault"));
            SafeMessagingCenter.Subscribe<object, string>(subscriber, message, subscriber.OnMessage);

            SafeMessagingCenter.Send<object, string>(sender, message, "first");
            SafeMessagingCenter.Unsubscribe<object, string>(subscriber, message);
            SafeMessagingCenter.Send<object, string>(sender, message, "second");
            SafeMessagingCenter.Unsubscribe<object, string>(failing, message);

            Assert.Equal(new[] { "first" }, subscriber.Received);
        }
    }
}
