using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.EnterpriseBonusApi;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Models;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using ALVITIA.Ident.Native.Authentication;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>The signed-in user's open bonuses are the gaming app's available rewards.</summary>
    [Collection("BetSlip")]
    public class RewardsTests
    {
        [Fact]
        public async Task TheOpenBonusesAreTheAvailableRewardsWithTheirPicksAndBoost()
        {
            using var app = new GamingAppOnBackend();
            JObject Bonus(int id, string status, string kind, JObject body) => new JObject { ["playerBonusId"] = id, ["status"] = status, [kind] = body };
            app.Backend.PlayerRewards.Add(Bonus(1, "opened", "freeBet", new JObject
            {
                ["useConditions"] = JArray.Parse("[{\"preMatchLive\":\"live\",\"selectionIds\":{\"op\":\"in\",\"values\":[\"1002\",\"1003\"]}},{\"eventIds\":{\"op\":\"notIn\",\"values\":[\"ev9\"]}}]"),
            }));
            app.Backend.PlayerRewards.Add(Bonus(2, "opened", "betBoost", JObject.Parse("{\"calculation\":{\"calculationType\":\"percentOfNetProfit\",\"calculationValue\":0.25},\"amountMaxWinning\":500}")));
            app.Backend.PlayerRewards.Add(Bonus(3, "placed", "freeBet", new JObject()));
            app.Backend.PlayerRewards.Add(Bonus(4, "expired", "freeBet", new JObject()));
            app.Driver.Start();
            await app.Get<IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");

            var response = await app.Get<IRewardsModule>().GetRewards(true);

            Assert.Equal(new[] { "1", "2" }, response.AvailableRewards.Select(r => r.RewardId));
            var freeBet = response.AvailableRewards[0];
            Assert.Equal("FREE_BET", freeBet.RewardType);
            Assert.True(freeBet.AllowLiveBets);
            Assert.Equal(new[] { "1002", "1003" }, freeBet.ProviderOutcomeIds);
            Assert.Null(freeBet.EventIds);
            var boost = response.AvailableRewards[1];
            Assert.Equal(("PROFIT_BOOST", 25, 500m), (boost.RewardType, boost.BoostPercentage, boost.MaxWinnings));
            Assert.Equal("3", response.InUseRewards.Single().RewardId);
            Assert.Empty(response.HistoryRewards);
        }
    }

    /// <summary>
    /// From the open slip, the My Rewards page lists the player's free bet; applying it puts it
    /// on the slip's bet.
    /// </summary>
    [Collection("BetSlip")]
    public class MyRewardsPageTests
    {
        [Fact]
        public async Task AFreeBetAppliedOnMyRewardsShowsOnTheSlipsBet()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.PlayerRewards.Add(JObject.Parse("{\"playerBonusId\":7,\"status\":\"opened\",\"bonus\":{\"bonusExternalName\":\"Free $5 Bet\"},\"freeBet\":{}}"));
            app.Driver.Start();
            await app.Get<IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");
            var slip = BettingApp.Instance.BetSlipState;
            StubPlatform.Invoke(() => slip.ProposeAddition(new BetSlipSelectedOutcomeModel(
                new Offer { ProviderOfferId = "m1002", Label = "Moneyline", IsOpen = true },
                new Event { EventId = "ev1002", Name = "Home @ Away", EventGroupId = "nfl" },
                new Outcome { ProviderOutcomeId = "1002", Label = "Home", OddsDecimal = 2.50m, OddsAmerican = "+150" }, null)));
            await slip.ValidateBets(CalculateBetsCaller.BetSlipState_ProposeAdditionPrivate, false);
            StubPlatform.Invoke(slip.TryOpenBetSlip);

            app.Driver.Tap("betslip-my-rewards");
            var shown = app.Driver.Show();
            for (var waited = 0; !shown.Contains("\"Apply\"") && waited < 100; waited++)
            {
                await Task.Delay(50);
                shown = app.Driver.Show();
            }
            Assert.IsType<ALVITIA.Betting.Pages.BetSlipMyRewardsPage>(app.Driver.CurrentPage);
            Assert.Contains("\"Free $5 Bet\"", shown);
            app.Driver.Tap("Apply");

            for (var waited = 0; app.Driver.CurrentPage is ALVITIA.Betting.Pages.BetSlipMyRewardsPage && waited < 100; waited++)
                await Task.Delay(50);
            Assert.IsType<ALVITIA.Betting.Pages.BetSlipPage>(app.Driver.CurrentPage);
            Assert.Contains("label \"Free $5 Bet\"", app.Driver.Show());
            Assert.Equal("7", slip.BetSlipBindingContext.SingleBets[0].SlipBetViewModel.AppliedReward.Id);
        }
    }
}
