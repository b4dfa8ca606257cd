using System.Reflection;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Xit;
using ALVITIA.Gaming.Xit.Models;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// An embedded sportsbook page hands its pick to the app through the Xit bet slip connection.
    /// </summary>
    [Collection("BetSlip")]
    public class XitBetSlipConnectionTests
    {
        [Fact]
        public void AnEmbeddedPagesPickGoesIntoTheSlipWithItsOfferAndOdds()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var slip = DispatchProxy.Create<ISelectedOutcomesRepository, BetButtonTests.Slip>();
            var property = typeof(App).GetProperty(nameof(App.SelectedOutcomesRepository));
            var before = property.GetValue(null);
            property.SetValue(null, slip);
            try
            {
                var connection = new XitBetSlipConnection(app.Get<IXamarinTracker>(), DispatchProxy.Create<IRewardsModule, NoRewards>());
                connection.ProposeUpdate(new XitSelectedOutcomeModel
                {
                    Event = new Event { EventId = "e7", Name = "Jets @ Bills" },
                    Outcome = new Outcome { ProviderOutcomeId = "o7", ProviderOfferId = "of7", Participant = "Jets", OddsAmerican = "-110", OddsDecimal = 1.91m },
                    IsSelected = true,
                    BetButtonLabel = "Jets -110",
                    OfferLabel = "Moneyline",
                    BetOfferTypeId = 2,
                    SubcategoryId = 4518,
                });

                var pick = Assert.Single(((BetButtonTests.Slip)(object)slip).Picks);
                Assert.Equal("o7", pick.OutcomeId);
                Assert.Equal("of7", pick.ProviderOfferId);
                Assert.Equal("e7", pick.EventId);
                Assert.Equal("Moneyline", pick.OfferLabel);
                Assert.Equal(4518, pick.OfferSubcategoryId);
                Assert.Equal("Jets", pick.OutcomeLabel);
                Assert.Equal(1.91m, pick.DecimalOdds);
                // The splash screen is no page the connection knows.
                Assert.Equal(BetButtonHostPage.Unknown, pick.HostPage);
            }
            finally
            {
                property.SetValue(null, before);
            }
        }

        /// <summary>Rewards that never change.</summary>
        public class NoRewards : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }
    }
}
