using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Xit;
using ALVITIA.Gaming.Xit.Models;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// An embedded sportsbook page hands its pick to the gaming app's slip through the Xit bet slip
    /// connection (on the app's own tracker and rewards), and hears the slip's picks back.
    /// </summary>
    [Collection("BetSlip")]
    public class XitBetSlipConnectionTests
    {
        [Fact]
        public async System.Threading.Tasks.Task AnEmbeddedPagesPickGoesIntoTheAppsSlipWithItsOfferAndOddsAndThePageHearsIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var connection = new XitBetSlipConnection(app.Get<IXamarinTracker>(), app.Get<IRewardsModule>());
            var heard = new List<string>();
            connection.SelectedOutcomeIdsChanged += (s, e) => heard = e.SelectedOutcomeIds.ToList();

            Xamarin.Forms.Platform.Stub.StubPlatform.Invoke(() => connection.ProposeUpdate(new XitSelectedOutcomeModel
            {
                Event = new Event { EventId = "180001", Name = "BUF Bills @ NY Jets" },
                Outcome = new Outcome { ProviderOutcomeId = "180001-moneyline-0", ProviderOfferId = "180001-moneyline", Participant = "BUF Bills", OddsAmerican = "+130", OddsDecimal = 2.30m },
                IsSelected = true,
                BetButtonLabel = "BUF Bills +130",
                OfferLabel = "Moneyline",
                BetOfferTypeId = 2,
                SubcategoryId = 4518,
            }));

            Assert.True(await HeaderTests.Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == 1));
            var pick = BettingApp.Instance.BetSlipState.SelectedOutcomes.Single();
            Assert.Equal(("180001-moneyline-0", "180001-moneyline", "180001"), (pick.OutcomeId, pick.ProviderOfferId, pick.EventId));
            Assert.Equal(("Moneyline", 4518, "BUF Bills", 2.30m), (pick.OfferLabel, pick.OfferSubcategoryId, pick.OutcomeLabel, pick.DecimalOdds));
            // The home page is no page the connection knows.
            Assert.Equal(BetButtonHostPage.Unknown, pick.HostPage);
            Assert.True(await HeaderTests.Eventually(() => heard.SequenceEqual(new[] { "180001-moneyline-0" })));
        }
    }

    /// <summary>The app's slip is a static: tests that set it run alone.</summary>
    [CollectionDefinition("BetSlip", DisableParallelization = true)]
    public class BetSlipCollection
    {
    }
}
