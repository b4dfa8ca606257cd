using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class PlaceBetModuleTests
    {
        /// <summary>
        /// Signing in opens a play span, on which the module starts its sportsbook session; a coupon
        /// with a closed outcome is refused, an open single is placed from the balance and found again.
        /// </summary>
        [Fact]
        public async Task TheSignedInPlaySpanOpensTheSessionThatCouponsArePlacedIn()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var module = app.Get<IPlaceBetModule>();
            string started = null;
            module.SessionStarted += (_, id) => started = id;

            app.Credentials = ("demo", "Passw0rd1");
            Assert.True(await app.Get<IUserSessionModule>().VerifyUserSession(app.App, "LoginButtonFlow", forceLogin: true));
            for (var i = 0; i < 100 && started == null; i++)
                Thread.Sleep(50);

            Assert.NotNull(started);
            Assert.Equal(started, module.GetSessionId());
            Assert.True(module.CanPlaceBets());
            var open = Pick("1001");
            Assert.Equal(409, (await module.ValidateBet(new List<IOutcomeModel> { open, Pick("9999") })).ResponseCoupon.Status);
            Assert.Equal(200, (await module.ValidateBet(new List<IOutcomeModel> { open, Pick("1002") })).ResponseCoupon.Status);

            var placed = await module.PlaceSingleBet(open, 500, null);

            Assert.Equal(0m, app.Backend.WagerBalance);
            Assert.Equal(500, (await module.CheckBet(placed.ResponseCoupon.CouponId)).HistoryCoupon.Stake);
        }

        private static SelectedOutcomeModel Pick(string outcomeId) =>
            new SelectedOutcomeModel(new Offer { ProviderOfferId = "m" + outcomeId, Label = "Moneyline", IsOpen = true },
                new Event { EventId = "e" + outcomeId, Name = "Home @ Away" },
                new OutcomeModel(new Outcome { ProviderOutcomeId = outcomeId, ProviderOfferId = "m" + outcomeId, Label = "Home", OddsDecimal = 2m }, false, true, 0), "Home");
    }
}
