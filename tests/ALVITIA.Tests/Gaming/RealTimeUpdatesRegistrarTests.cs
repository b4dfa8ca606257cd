using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The registrar the app registers routes new offers and events to the bet components of
    /// their league (and, for offers, their subcategory) until the components' page lets go.
    /// </summary>
    public class RealTimeUpdatesRegistrarTests
    {
        private class Component : IBetComponentForNewOffers
        {
            public string EventGroupId { get; set; }
            public int SubcategoryId { get; set; }
        }

        [Fact]
        public async Task NewOffersReachTheComponentsOfTheirLeagueAndSubcategoryUntilThePageLetsGo()
        {
            using var app = new GamingAppOnBackend();
            var registrar = app.Get<IRealTimeUpdatesRegistrar>();
            var gameLines = new Component { EventGroupId = "88808", SubcategoryId = 4518 };
            var props = new Component { EventGroupId = "88808", SubcategoryId = 1000 };
            var otherLeague = new Component { EventGroupId = "92483", SubcategoryId = 4518 };
            await registrar.SubscribeToNewOffersAndEventsForBetComponent(gameLines, "home");
            await registrar.SubscribeToNewOffersAndEventsForBetComponent(props, "home");
            await registrar.SubscribeToNewOffersAndEventsForBetComponent(otherLeague, "league");

            Assert.Equal(new[] { gameLines }, registrar.RelevantComponentsForOffer(new Offer { EventGroupId = "88808" }, 4518));
            Assert.Equal(new[] { gameLines, props }, registrar.RelevantComponentsForEvent(new Event { EventGroupId = "88808" }));

            registrar.UnsubscribeFromNewOffersAndEventsForBetComponents("home");
            Assert.Empty(registrar.RelevantComponentsForEvent(new Event { EventGroupId = "88808" }));
            Assert.Equal(new[] { otherLeague }, registrar.RelevantComponentsForEvent(new Event { EventGroupId = "92483" }));

            registrar.RefreshOutcomesOnResume("league", "88670846", new List<Offer> { new Offer { ProviderOfferId = "O-1" } }, new List<Event>());
            Assert.Single(registrar.ExistingCachedOffersForIds(new List<string> { "O-1", "O-2" }));
        }
    }
}
