using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Utilities;
using ALVITIA.SportingEvents.Repositories;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The event view-model cache hands out one view model per event and view mode, and a live
    /// score pushed on the live channel reaches it through the gaming app's event pusher.
    /// </summary>
    public class EventPusherTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task OneViewModelPerEventTakesTheLiveScorePushedForIt()
        {
            StubPlatform.Init();
            if (Application.Current == null) Application.Current = new Application();
            var brand = TestBrand.Ensure();
            brand.ThirdPartyKeys["PusherAppKeyProd"] = "local-pusher-key";
            brand.ThirdPartyKeys["PusherClusterProd"] = _backend.BaseUri.ToString();
            ProductConfigurationModule.ActiveProductConfig ??= new ProductConfiguration();

            var gamingPusher = new GamingPusherClient(TestGamingNetworkEngine.At(_backend.BaseUri), new MemoryAppStorage(), new RecordingTracker(), null, null);
            var eventPusher = new BetOffersPusherClient(new RecordingTracker(), gamingPusher, null, new MemoryAppStorage());
            var factory = new EventViewModelFactory();
            factory.Initialize(null, null, null);

            var game = new Event { EventId = "5501", ProviderId = 2, Name = "KC Chiefs @ BUF Bills", TeamName1 = "KC Chiefs", TeamName2 = "BUF Bills",
                EventStatus = new EventStatus { State = "STARTED", FirstTeamScore = "0", SecondTeamScore = "0" } };
            var viewModel = factory.GetViewModel(game, EventViewMode.Header);
            Assert.Same(viewModel, factory.GetViewModel(game, EventViewMode.Header));
            Assert.NotSame(viewModel, factory.GetViewModel(game, EventViewMode.Condensed));

            eventPusher.Subscribe(BetOffersPusherClient.LiveChannel, "live-page");
            Assert.True(await Eventually.True(() => _backend.SubscribedChannels.Contains(BetOffersPusherClient.LiveChannel)));
            var update = "[{\"eventGroupId\":88808,\"publishedAt\":1,\"data\":[{\"eventId\":\"5501\",\"providerId\":2,\"name\":\"KC Chiefs @ BUF Bills\","
                + "\"teamName1\":\"KC Chiefs\",\"teamName2\":\"BUF Bills\",\"eventStatus\":{\"state\":\"STARTED\",\"homeTeamScore\":\"7\",\"awayTeamScore\":\"3\"}}]}]";
            Assert.Equal(1, await _backend.PublishAsync(BetOffersPusherClient.LiveChannel, "event-updated", update));

            Assert.True(await Eventually.True(() => viewModel.FirstTeamScore == "7"));
            Assert.Equal("3", viewModel.SecondTeamScore);
            Assert.True(viewModel.IsLive);
            Assert.Same(viewModel, factory.GetViewModelByEventId("5501"));
            eventPusher.UnsubscribeAll("live-page");
        }
    }
}
