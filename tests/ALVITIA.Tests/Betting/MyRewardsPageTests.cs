using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.Tests.Gaming;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// From the open slip, the My Rewards page lists the player's open bonuses (the seeded free
    /// bet and a boost; not the placed or expired ones); the free bet
    /// applied shows on the slip's bet, and the bet placed on it shows its receipt, uses the free
    /// bet and takes nothing from the balance.
    /// </summary>
    [Collection("BetSlip")]
    public class MyRewardsPageTests
    {
        [Fact]
        public async Task AFreeBetAppliedOnMyRewardsIsPlacedWithTheSlipsBet()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((ALVITIA.GeoLocation.StandIn.StandInGeoLocationClient)app.Get<ALVITIA.Ident.Location.Interfaces.IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            JObject Bonus(int id, string status, string kind, JObject body) => new JObject { ["playerBonusId"] = id, ["status"] = status, [kind] = body };
            app.Backend.PlayerRewards.Add(Bonus(2, "opened", "betBoost", JObject.Parse("{\"calculation\":{\"calculationType\":\"percentOfNetProfit\",\"calculationValue\":0.25},\"amountMaxWinning\":500}")));
            app.Backend.PlayerRewards.Add(Bonus(3, "placed", "freeBet", new JObject()));
            app.Backend.PlayerRewards.Add(Bonus(4, "expired", "freeBet", new JObject()));
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => ALVITIA.Gaming.Pages.MainTabbedPage.AccountBalanceViewModel.IsLoggedIn), app.Driver.Show());
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"−105\"")), app.Driver.Show());
            app.Driver.Tap("−105");
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage), app.Driver.Show());

            app.Driver.Tap("betslip-my-rewards");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipMyRewardsPage && app.Driver.ShowNow().Contains("\"Free $5 Bet\"")), app.Driver.Show());
            var listed = ((ALVITIA.Betting.ViewModels.BetSlipMyRewardsViewModel)app.Driver.CurrentPage.BindingContext).Items;
            Assert.Equal(new[] { "1", "2" }, listed.Select(reward => reward.Id).OrderBy(id => id));
            // The page's content shows once, not under each of its two dismissing backgrounds.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(app.Driver.Show(), "Keep track of rewards"));
            app.Driver.Tap("Apply");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage && app.Driver.ShowNow().Contains("label \"Free $5 Bet\"")), app.Driver.Show());
            // The applied reward opens the bet's rewards list; a reward chosen there closes it.
            app.Driver.Tap("Free $5 Bet");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipInfoPage && app.Driver.ShowNow().Contains("button \"Free $5 Bet\"")), app.Driver.Show());
            app.Driver.Tap("Free $5 Bet");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage), app.Driver.Show());
            app.Driver.Tap("Wager");
            app.Driver.Tap("2");
            app.Driver.Tap("betslip-place-bet");

            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is ReceiptPage), app.Driver.Show());
            Assert.Contains("1 of 1 bets placed", app.Driver.Show());
            Assert.Equal(("placed", 85m), ((string)app.Backend.PlayerRewards[0]["status"], app.Backend.WagerBalance));
        }
    }
}
