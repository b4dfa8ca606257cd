using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// Betting as a user does it in the gaming app the host starts: prices on the In-Game tab add
    /// picks to the app's slip, the minimized bar opens it, and a stake placed from it goes through
    /// the app's own permission, funds and wager modules to the backend.
    /// </summary>
    [Collection("BetSlip")]
    public class BettingFromTheAppTests
    {
        /// <summary>
        /// The In-Game tab's game (Bills @ Jets, live), opened with a tap: its first team's
        /// moneyline (+130) and its total's over (−115).
        /// </summary>
        private static async Task<(BetButtonViewModel Moneyline, BetButtonViewModel Over)> InGamePrices(GamingAppOnBackend app)
        {
            app.Driver.Tap("In-Game");
            var inGame = (FeaturedViewModel)app.Driver.CurrentPage.BindingContext;
            await inGame.HasDataBeenLoaded.Task;
            var row = inGame.MasterList.SelectMany(component => component).OfType<ParlayCardTopRowViewModel>().Single();
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+130\"")), app.Driver.Show());
            return (row.ThirdColumn, row.SecondColumn);
        }

        private const string Moneyline = "+130", Over = "−115";

        private static async Task SignIn(GamingAppOnBackend app)
        {
            app.Driver.Tap("Login button");
            Assert.True(await HeaderTests.Eventually(() => app.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().IsLoggedIn), app.Driver.Show());
        }

        /// <summary>The app's top modal page (a dialog left by an earlier test's app may stand over it).</summary>
        private static Xamarin.Forms.Page TopPage(GamingAppOnBackend app) => app.App.MainPage.Navigation.ModalStack.LastOrDefault();

        private static Task<bool> Picks(int count) => HeaderTests.Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == count);

        private static async Task OpenFromTheBar(GamingAppOnBackend app)
        {
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is BetSlipPage), app.Driver.Show());
        }

        [Fact]
        public async Task TwoPricesMakeTwoPicksOneIsRemovedTheBarOpensTheSlipAndClearAllEmptiesIt()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            app.Driver.Start();
            var (moneyline, over) = await InGamePrices(app);

            app.Driver.Tap(Moneyline);
            app.Driver.Tap(Over);
            Assert.True(await Picks(2));
            Assert.True(await HeaderTests.Eventually(() => over.IsSelected));
            app.Driver.Tap(Over);
            Assert.True(await Picks(1));
            Assert.Equal("180001-moneyline-0", BettingApp.Instance.BetSlipState.SelectedOutcomes.Single().OutcomeId);
            // The button learns on the main thread that it is no longer picked, before a user taps it again.
            Assert.True(await HeaderTests.Eventually(() => !over.IsSelected));
            app.Driver.Tap(Over);
            Assert.True(await Picks(2));

            await OpenFromTheBar(app);
            app.Driver.Tap("button_clear-all");
            app.Driver.Tap("button_clear-all-confirm");

            Assert.True(await Picks(0));
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is not BetSlipPage));
            Assert.False(moneyline.IsSelected);
            // The bar slides down out of the page (its opacity stays 1): nothing of it shows.
            Assert.True(await HeaderTests.Eventually(() => !app.Driver.ShowNow().Contains("Minimized betslip title text")), app.Driver.Show());
        }

        /// <summary>A pick of the In-Game game in the slip, opened from the bar, with the stake typed on its keyboard.</summary>
        private static async Task Stake(GamingAppOnBackend app, string stake)
        {
            await InGamePrices(app);
            app.Driver.Tap(Moneyline);
            Assert.True(await Picks(1));
            await OpenFromTheBar(app);
            Type(app, stake);
            var input = BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.Single().SlipBetViewModel.InputStake;
            Assert.Equal(decimal.Parse(stake) * 2.3m, input.ToPayAmount);
        }

        /// <summary>The slip's stake box tapped (the first, or the one named) and the stake typed on the slip's keyboard.</summary>
        private static void Type(GamingAppOnBackend app, string stake, string box = "Wager")
        {
            app.Driver.Tap(box);
            foreach (var key in stake)
                app.Driver.Tap(key.ToString());
        }

        private static void Place(GamingAppOnBackend app) => app.Driver.Tap("betslip-place-bet");

        private static Task<bool> Placed(GamingAppOnBackend app) =>
            Placement(() => app.Backend.Received.Contains("POST /geolocations/v2/geolocations/verify") && !BettingApp.Instance.IsPlacingBet);

        /// <summary>
        /// Waits up to thirty seconds for what a placement ends in: it takes the sign-in or location
        /// check, the wager token, the bet's calculation and the placement, each a round trip to the
        /// backend and back to the main thread, which under load (other builds and suites on the
        /// machine) take longer than the ten seconds of a plain wait.
        /// </summary>
        internal static async Task<bool> Placement(System.Func<bool> condition)
        {
            for (var clock = System.Diagnostics.Stopwatch.StartNew(); clock.Elapsed < System.TimeSpan.FromSeconds(30) && !StubPlatform.Invoke(condition);)
                await Task.Delay(50);
            return StubPlatform.Invoke(condition);
        }

        [Fact]
        public async Task AStakeShowsItsPayoutTheSignInGatesItAndAStakeAboveTheBalanceOffersADeposit()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            await Stake(app, "5000");

            // Signed out, placing asks for the sign-in first and leaves the slip open.
            Place(app);
            Assert.True(await Placement(() => app.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().IsLoggedIn && !BettingApp.Instance.IsPlacingBet));
            Assert.IsType<BetSlipPage>(TopPage(app));

            // Placed again, located, the stake is above the balance: the deposit is offered; declined, the
            // wager service refuses the stake.
            Place(app);
            Assert.True(await Placement(() => app.Driver.ShowNow().Contains("Not enough money modal accept")), app.Driver.Show());
            app.Driver.Tap("Not enough money modal decline");
            Assert.True(await Placement(() => !BettingApp.Instance.IsPlacingBet), app.Driver.Show());
            Assert.Equal(5m, app.Backend.WagerBalance);
        }

        [Fact]
        public async Task AStakeAboveTheBalanceIsNotPlacedWhenTheBalancesPageIsOpenedOrTheDepositClosed()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            await SignIn(app);
            await Stake(app, "200");

            Place(app);
            Assert.True(await Placement(() => app.Driver.ShowNow().Contains("Not enough money modal balance")), app.Driver.Show());
            app.Driver.Tap("Not enough money modal balance");
            Assert.True(await Placement(() => app.Driver.ShowNow().Contains("/balances\"") && !BettingApp.Instance.IsPlacingBet), app.Driver.Show());
            app.Driver.Execute("back");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is BetSlipPage), app.Driver.Show());

            Place(app);
            Assert.True(await Placement(() => app.Driver.ShowNow().Contains("Not enough money modal accept")), app.Driver.Show());
            app.Driver.Tap("Not enough money modal accept");
            Assert.True(await Placement(() => app.Driver.ShowNow().Contains("[QuickDepositClose]")), app.Driver.Show());
            Assert.IsNotType<BetSlipPage>(TopPage(app));
            app.Driver.Tap("QuickDepositClose");
            Assert.True(await Placement(() => TopPage(app) is BetSlipPage && !BettingApp.Instance.IsPlacingBet), app.Driver.Show());
            Assert.DoesNotContain("POST /api/wager/v1/placebets", app.Backend.Received);
        }

        [Fact]
        public async Task ACancelledSignInAndAMissingLocationStopThePlacementWithoutOfferingADeposit()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            app.Driver.Start();
            await Stake(app, "10");

            Place(app);
            Assert.True(await Placement(() => !BettingApp.Instance.IsPlacingBet));
            Assert.DoesNotContain("Not enough money", app.Driver.Show());

            // Placed again with the sign-in answered: it signs in and leaves the slip open; placed
            // once more, the device is not located: the restricted-location popup tells so.
            app.Credentials = ("demo", "Passw0rd1");
            Place(app);
            Assert.True(await Placement(() => app.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().IsLoggedIn && !BettingApp.Instance.IsPlacingBet));
            Place(app);
            Assert.True(await Placement(() => app.Driver.ShowNow().Contains("[RestrictedLocationActionButton]")), app.Driver.Show());
            app.Driver.Tap("RestrictedLocationActionButton");
            Assert.True(await Placed(app));
            Assert.DoesNotContain("Not enough money", app.Driver.Show());
            Assert.IsType<BetSlipPage>(TopPage(app));
            Assert.DoesNotContain("POST /api/wager/v1/placebets", app.Backend.Received);
        }

        [Fact]
        public async Task APlacedSingleShowsItsReceiptTakesTheStakeAndMyBetsListsItWithTheSettledBetsAndCashesItOut()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            app.Driver.Start();
            await SignIn(app);
            await Stake(app, "2");
            // A one-pick slip has no parlay, so no parlay container stands on it (one bound to none threw).
            Assert.False(StubPlatform.Invoke(() => BetSlipTests.All(TopPage(app)).OfType<ALVITIA.Betting.Views.SlipParlayTeasersBetContainer>().Any()));

            Place(app);
            Assert.True(await Placement(() => TopPage(app) is ReceiptPage), app.Driver.Show());
            Assert.Contains("1 of 1 bets placed", app.Driver.Show());
            Assert.Contains("label \"$2.00\"", app.Driver.Show());
            Assert.Contains("label \"$4.60\"", app.Driver.Show());
            Assert.Equal(83m, app.Backend.WagerBalance);
            app.Driver.Tap("button_receipt-done");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) == null));

            app.Driver.Tap("My Bets");
            var myBets = Assert.IsType<ALVITIA.Betting.MyBetsV2.ViewModels.MyBetsViewModel>(app.Driver.CurrentPage.BindingContext);
            Assert.True(await HeaderTests.Eventually(() => myBets.Content?.Bets?.Count() == 3), app.Driver.Show());
            Assert.Contains("label \"WON\"", app.Driver.Show());
            app.Driver.Tap("Cashout cashout v2$2.00");
            app.Driver.Tap("Cashout confirm v2$2.00");

            Assert.True(await HeaderTests.Eventually(() => app.Backend.WagerCashOuts.Count == 1), string.Join("\n", app.Backend.Received));
            Assert.Equal(85m, app.Backend.WagerBalance);
        }

        [Fact]
        public async Task TwoSpreadsOfferTheirTeaserOnTheSlipsTabAndItIsPlacedAtTheTeasersOdds()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            app.Driver.Start();
            await SignIn(app);
            foreach (var (link, price, picks) in new[] { ("e-101", "−110", 1), ("e-102", "−108", 2) })
            {
                app.Driver.Execute("open exampleapp://sb/event/" + link);
                Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"" + price + "\"")), app.Driver.Show());
                // A spread's button shows its line under the price.
                Assert.Contains(link == "e-101" ? "label \"+3.5\"" : "label \"+2.5\"", app.Driver.Show());
                app.Driver.Tap(price);
                Assert.True(await Picks(picks));
            }
            await OpenFromTheBar(app);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("button \"Teasers\"")), app.Driver.Show());
            app.Driver.Tap("Teasers");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"Teaser\"")), app.Driver.Show());
            // The tab's info button tells what a teaser is; the teaser's name lists the teasers offered.
            app.Driver.Tap("button_teaser-info");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is BetSlipInfoPage), app.Driver.Show());
            app.Driver.Tap("button_close");
            app.Driver.Tap("Teaser");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is BetSlipInfoPage && app.Driver.ShowNow().Contains("button \"Super 10 Point Teaser\"")), app.Driver.Show());
            app.Driver.Tap("6 Point Teaser");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is BetSlipPage), app.Driver.Show());

            // The teaser's box, under the two singles', then the first single's.
            Type(app, "3", "Wager#3");
            var teaser = BettingApp.Instance.BetSlipState.BetSlipBindingContext.ParlayBet.SlipBetViewModel.InputStake;
            Assert.Equal(5.49m, teaser.ToPayAmount);
            Type(app, "1");
            Place(app);
            Assert.True(await Placement(() => TopPage(app) is ReceiptPage), app.Driver.Show());
            Assert.Contains("label \"6 Point Teaser\"", app.Driver.Show());
            // The single's receipt names its pick as the slip and the teaser's leg do: the team with its line.
            Assert.Equal(2, app.Driver.Show().Split("label \"NY Jets +3.5\"").Length - 1);
            Assert.Equal(81m, app.Backend.WagerBalance);
        }

        [Fact]
        public async Task ABetAnsweredWithANewOfferShowsItsCardRejectedNothingIsStakedAcceptedItIsPlacedAtTheOfferedOdds()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            app.Driver.Start();
            await SignIn(app);
            app.Driver.Execute("open exampleapp://sb/event/e-102");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"−140\"")), app.Driver.Show());

            // The trader answers a stake of 2 on the seeded price with new odds: a card offers them.
            async Task PlaceAtTheOffer()
            {
                app.Driver.Tap("−140");
                Assert.True(await Picks(1));
                await OpenFromTheBar(app);
                Type(app, "2");
                Place(app);
                Assert.True(await Placement(() => TopPage(app) is ActionRequiredPage && app.Driver.ShowNow().Contains("label \"Odds changed\"") && !BettingApp.Instance.IsPlacingBet), app.Driver.Show());
                // The card shows the bet at the offered price.
                Assert.Contains("label \"-154\"", app.Driver.Show());
            }

            await PlaceAtTheOffer();
            app.Driver.Execute("back");
            Assert.True(await HeaderTests.Eventually(() => app.Backend.Received.Any(request => request.EndsWith("/decline"))), string.Join("\n", app.Backend.Received));
            Assert.Equal(85m, app.Backend.WagerBalance);

            await PlaceAtTheOffer();
            // The card's own button places the bet at the offer (the slip is closed: it is the only one).
            app.Driver.Tap("Place bet");
            Assert.True(await Placement(() => TopPage(app) is ReceiptPage), app.Driver.Show());
            Assert.Contains("label \"-154\"", app.Driver.Show());
            Assert.Equal(83m, app.Backend.WagerBalance);
            Assert.Contains(app.Backend.WagerPurchases.Values, purchase => (decimal)purchase["bets"][0]["potentialReturns"] == 3.30m);
        }

        /// <summary>
        /// The home page's same game parlay card (two picks of one game, the feature on) puts them
        /// on the slip as one parlay priced by the wager service, placed as one "YourBet" that My Bets lists.
        /// </summary>
        [Fact]
        public async Task ASameGameParlayCardIsPricedOnTheSlipAndPlacedAsOneBet()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SameGameParlay_Enabled")) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            await SignIn(app);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"Celtics same game parlay\"")), app.Driver.Show());
            app.Driver.Execute("tap +650#2");
            await OpenFromTheBar(app);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+650\"")), app.Driver.Show());
            // The slip's card and the receipt name the game and each pick; the receipt shows the price.
            var named = new[] { "BOS Celtics @ LA Lakers", "BOS Celtics -3.5", "J. Tatum O 27.5 Points" }.Select(text => "label \"" + text + "\"");
            Assert.All(named, text => Assert.Contains(text, app.Driver.Show()));
            Type(app, "1");
            Place(app);
            Assert.True(await Placement(() => TopPage(app) is ReceiptPage), app.Driver.Show());
            Assert.All(named.Append("label \"+650\""), text => Assert.Contains(text, app.Driver.Show()));
            Assert.Equal("YourBet", (string)app.Backend.WagerPurchases.Values.Single().SelectToken("bets[0].type"));
            Assert.Equal(4m, app.Backend.WagerBalance);
            // My Bets lists it on its game, with the game's teams.
            app.Driver.Execute("back");
            app.Driver.Tap("My Bets");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"LA LAKERS\"")), app.Driver.Show());
        }

        /// <summary>
        /// A same game parlay's leg that the wager service answers suspended stays suspended on the
        /// slip's parlay, which can't be placed as it is.
        /// </summary>
        [Fact]
        public async Task ASameGameParlaysLegAnsweredSuspendedStopsItsPlacement()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SameGameParlay_Enabled")) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.WagerSuspended.Add("1003");
            app.Driver.Start();
            await SignIn(app);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"Celtics same game parlay\"")), app.Driver.Show());
            app.Driver.Execute("tap +650#2");
            await OpenFromTheBar(app);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+650\"")), app.Driver.Show());
            // Its place button asks to take the suspended pick off instead.
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("button \"Place bet multi pick suspended\"")), app.Driver.Show());
        }

        /// <summary>
        /// The slip tells a same game parlay's leg the state the wager service answers for it: a leg
        /// answered suspended is told so on the first answer.
        /// </summary>
        [Fact]
        public async Task ASameGameParlaysLegAnsweredSuspendedIsToldSoOnTheFirstAnswer()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SameGameParlay_Enabled")) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.WagerSuspended.Add("1003");
            var message = ALVITIA.Betting.Constants.MessagingCenterConstants.VALIDATED_SUSPEND_OUTCOME + "1003";
            var told = new System.Collections.Concurrent.ConcurrentQueue<bool>();
            ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Subscribe<object, bool>(this, message, (_, suspended) => told.Enqueue(suspended));
            try
            {
                app.Driver.Start();
                await SignIn(app);
                Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"Celtics same game parlay\"")), app.Driver.Show());
                app.Driver.Execute("tap +650#2");
                await OpenFromTheBar(app);
                // The parlay's answer is told first (the answer's plain selections follow).
                Assert.True(await HeaderTests.Eventually(() => !told.IsEmpty), app.Driver.Show());
                Assert.True(told.TryPeek(out var first) && first);
            }
            finally
            {
                ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Unsubscribe<object, bool>(this, message);
            }
        }

        /// <summary>
        /// A same game parlay's leg whose market closes after its card is priced reads closed on the
        /// slip's parlay (the wager service prices the parlay on its open leg alone), which can't be placed as it is.
        /// </summary>
        [Fact]
        public async Task ASameGameParlaysLegOnAClosedMarketStopsItsPlacement()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SameGameParlay_Enabled")) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            await SignIn(app);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"Celtics same game parlay\"")), app.Driver.Show());
            app.Backend.WagerOffers.Remove("1003");
            app.Driver.Execute("tap +650#2");
            await OpenFromTheBar(app);
            // Its place button asks to take the closed pick off instead.
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("button \"Place bet multi pick closed\"")), app.Driver.Show());
        }

        [Fact]
        public async Task DecimalOddsChosenOnTheSlipsSettingsShowOnThePricesOfTheNextEventOpened()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            app.Driver.Start();
            await Stake(app, "1");
            app.Driver.Tap("button_betslip-settings");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) is BetSlipSettingsPage), app.Driver.Show());
            app.Driver.Execute("type picker_odds-format Decimal");
            app.Driver.Tap("button_close");
            app.Driver.Execute("back");
            Assert.True(await HeaderTests.Eventually(() => TopPage(app) == null));

            app.Driver.Execute("open exampleapp://sb/event/e-102");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"1.71\"")), app.Driver.Show());
            Assert.DoesNotContain("label \"−140\"", app.Driver.Show());
        }
    }
}
