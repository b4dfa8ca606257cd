using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Utilities;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// An alternate-line market pushed without a line closes that line's carousel item and its
    /// bet buttons, and the carousel moves off the closed line it was showing.
    /// </summary>
    public class AlternateLineCarouselTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task ALineDroppedFromThePushedMarketClosesAndTheCarouselMovesOff()
        {
            StubPlatform.Init();
            if (Application.Current == null) Application.Current = new Application();
            var brand = TestBrand.Ensure();
            brand.ThirdPartyKeys["PusherAppKeyProd"] = "local-pusher-key";
            brand.ThirdPartyKeys["PusherClusterProd"] = _backend.BaseUri.ToString();
            ProductConfigurationModule.ActiveProductConfig ??= new ProductConfiguration();
            var eventPusher = new BetOffersPusherClient(new RecordingTracker(),
                new GamingPusherClient(TestGamingNetworkEngine.At(_backend.BaseUri), new MemoryAppStorage(), new RecordingTracker(), null, null), null, new MemoryAppStorage());

            var ids = new[] { "o1", "o2", "o3", "o4" };
            var offer = new Offer { ProviderOfferId = "9001", IsOpen = true,
                Outcomes = ids.Select((id, i) => new Outcome { ProviderOutcomeId = id, IsMain = id == "o3", Line = 1 + i / 2, OddsAmerican = "-110", OddsDecimal = 1.91m }).ToList() };
            var buttons = offer.Outcomes.Select(o => (BetButtonViewModel)new MoveTheLineBetButtonViewModel(new Event { EventId = "5501" }, offer, o,
                new OutcomeModel(o, false, true, 2), OddsType.AmericanOdds, default, null, 0, null)).ToList();
            var items = new List<DkCarouselItemViewModel> { new DkCarouselItemViewModel("1", "o1"), new DkCarouselItemViewModel("2", "o3") };
            var carousel = new MTLCarouselViewModel(items, new MTLOddsButtonRowViewModel(buttons, "Alt Spread", null), offer, 1);
            Assert.Equal(CarouselState.None, carousel.CarouselState);
            Assert.Equal("o3", carousel.MTLOddsButtonRow.OutcomeOne.OutcomeModel.providerOutcomeId);

            eventPusher.Subscribe("offer-9001", "event-page");
            Assert.True(await Eventually.True(() => _backend.SubscribedChannels.Contains("offer-9001")));
            var update = "{\"publishedAt\":1,\"data\":{\"providerOfferId\":\"9001\",\"isOpen\":true,\"isSuspended\":false,"
                + "\"outcomes\":[{\"providerOutcomeId\":\"o1\",\"oddsAmerican\":\"-110\",\"oddsDecimal\":1.91},{\"providerOutcomeId\":\"o2\",\"oddsAmerican\":\"-110\",\"oddsDecimal\":1.91}]}}";
            Assert.Equal(1, await _backend.PublishAsync("offer-9001", "offer-updated", update));

            Assert.True(await Eventually.True(() => items[1].CarouselItemState == CarouselState.Closed));
            Assert.Equal(0, carousel.DkCarouselViewModel.SelectedPosition);
            Assert.Equal("o1", carousel.MTLOddsButtonRow.OutcomeOne.OutcomeModel.providerOutcomeId);
            Assert.Equal(new[] { false, false, true, true }, buttons.Select(b => b.IsOfferClosed));
            Assert.True(carousel.IsSwipeEnabled);
            eventPusher.UnsubscribeAll("event-page");
        }
    }
}
