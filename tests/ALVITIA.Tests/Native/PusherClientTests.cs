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
    public class PusherClientTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly HttpClient _http = new HttpClient();

        public PusherClientTests()
        {
            StubPlatform.Init();
            var brand = TestBrand.Ensure();
            brand.ThirdPartyKeys["PusherAppKeyProd"] = "local-pusher-key";
            brand.ThirdPartyKeys["PusherClusterProd"] = _backend.BaseUri.ToString();
        }

        public void Dispose()
        {
            FeatureSwitchManager.FeatureFlagLookupDict = null;
            _http.Dispose();
            _backend.Dispose();
        }

        private async Task<int> Publish(string channel, string eventName, string data)
        {
            var body = $"{{\"name\":\"{eventName}\",\"channel\":\"{channel}\",\"data\":{Newtonsoft.Json.JsonConvert.SerializeObject(data)}}}";
            var response = await _http.PostAsync(new Uri(_backend.BaseUri, "apps/1/events"), new StringContent(body, Encoding.UTF8, "application/json"));
            response.EnsureSuccessStatusCode();
            return (int)Newtonsoft.Json.Linq.JObject.Parse(await response.Content.ReadAsStringAsync())["delivered"];
        }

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
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>
            {
                new FeatureFlag { Feature = "LazyConnectingPusherClient_Enabled", State = 1 },
            };
            var client = new GamingPusherClient(TestGamingNetworkEngine.At(_backend.BaseUri), new MemoryAppStorage(), new RecordingTracker(), null, null);
            var received = new List<PusherMessage>();
            client.MessageReceived += (sender, message) => { lock (received) received.Add(message); };

            await Task.Delay(200);
            Assert.Empty(_backend.PushConnections);

            client.Subscribe("scoreboard", "event-42");
            Assert.True(await Eventually.True(() => _backend.SubscribedChannels.Contains("event-42")));
            Assert.Equal(1, await Publish("event-42", "score", "{\"home\":1,\"away\":0}"));
            Assert.True(await Eventually.True(() => { lock (received) return received.Any(m => m.Event == "score"); }));

            client.Unsubscribe("scoreboard", "event-42");
            Assert.True(await Eventually.True(() => _backend.PushConnections.IsEmpty));
        }
    }
}
