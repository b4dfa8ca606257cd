using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Utilities;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using ALVITIA.Gaming.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// An alternate-line market pushed without a line closes that line's carousel item and its
    /// bet buttons, and the carousel moves off the closed line it was showing.
    /// </summary>
    public class AlternateLineCarouselTests
    {
        [Fact]
        public async Task ALineDroppedFromThePushedMarketClosesAndTheCarouselMovesOff()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var eventPusher = app.Get<IBetOffersPusherClient>();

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
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("offer-9001")));
            var update = "{\"publishedAt\":1,\"data\":{\"providerOfferId\":\"9001\",\"isOpen\":true,\"isSuspended\":false,"
                + "\"outcomes\":[{\"providerOutcomeId\":\"o1\",\"oddsAmerican\":\"-110\",\"oddsDecimal\":1.91},{\"providerOutcomeId\":\"o2\",\"oddsAmerican\":\"-110\",\"oddsDecimal\":1.91}]}}";
            Assert.Equal(1, await app.Backend.PublishAsync("offer-9001", "offer-updated", update));

            Assert.True(await Eventually.True(() => items[1].CarouselItemState == CarouselState.Closed));
            Assert.Equal(0, carousel.DkCarouselViewModel.SelectedPosition);
            Assert.Equal("o1", carousel.MTLOddsButtonRow.OutcomeOne.OutcomeModel.providerOutcomeId);
            Assert.Equal(new[] { false, false, true, true }, buttons.Select(b => b.IsOfferClosed));
            Assert.True(carousel.IsSwipeEnabled);
            eventPusher.UnsubscribeAll("event-page");
        }
    }
}
