using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The app's pusher client against the backend replacement's push channels, reached through
    /// the brand config's pusher keys for the engine's environment.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class PusherClientTests
    {

        [Fact]
        public async Task GamingPusherClientSubscribesAChannelAndDeliversItsEvents()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var client = (GamingPusherClient)app.Get<IGamingPusherClient>();
            var received = new List<PusherMessage>();
            client.MessageReceived += (sender, message) => { lock (received) received.Add(message); };

            client.Subscribe("event-page", "offers-123");
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("offers-123")));
            Assert.True(client.IsSubscribed("offers-123"));

            Assert.Equal(1, await app.Backend.PublishAsync("offers-123", "offer-updated", "{\"odds\":\"+150\"}"));
            Assert.Equal(0, await app.Backend.PublishAsync("offers-999", "offer-updated", "{}"));
            Assert.True(await Eventually.True(() => { lock (received) return received.Count == 1; }));
            Assert.Equal(("offers-123", "offer-updated", "{\"odds\":\"+150\"}"), (received[0].Channel, received[0].Event, received[0].Data));
            Assert.Equal(1, client.PusherTracker.MessagesOn("offers-123"));

            client.UnsubscribeFromAll("event-page");
            Assert.Null(client.GetChannelsBySubscriber("event-page"));
            Assert.False(client.IsSubscribed("offers-123"));
            Assert.True(await Eventually.True(() => !app.Backend.SubscribedChannels.Contains("offers-123")));
            Assert.Equal(0, await app.Backend.PublishAsync("offers-123", "offer-updated", "{}"));
            Assert.Equal(1, client.PusherTracker.Report()["MessagesReceived"]);
        }

        [Fact]
        public async Task LazyClientConnectsOnTheFirstChannelAndLeavesAfterTheLast()
        {
            // The lazy client turned on on the developer feature page (its saved override).
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("LazyConnectingPusherClient_Enabled"));
            var client = (GamingPusherClient)app.Get<IGamingPusherClient>();
            var received = new List<PusherMessage>();
            client.MessageReceived += (sender, message) => { lock (received) received.Add(message); };

            await Task.Delay(200);
            Assert.Empty(app.Backend.PushConnections);

            client.Subscribe("scoreboard", "event-42");
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("event-42")));
            Assert.Equal(1, await app.Backend.PublishAsync("event-42", "score", "{\"home\":1,\"away\":0}"));
            Assert.True(await Eventually.True(() => { lock (received) return received.Any(m => m.Event == "score"); }));

            client.Unsubscribe("scoreboard", "event-42");
            Assert.True(await Eventually.True(() => app.Backend.PushConnections.IsEmpty));
        }
    }
}
