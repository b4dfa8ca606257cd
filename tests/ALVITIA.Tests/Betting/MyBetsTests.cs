using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.Storybook;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Storybook;
using Xamarin.Forms.Platform.Stub;
using Xunit;
using static ALVITIA.Tests.Gaming.HeaderTests;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// My Bets' older bets (the legacy bets page its "View Older Bets" link opens) in the gaming app,
    /// fetched again on a new play span once the server has ended the player's.
    /// </summary>
    public class MyBetsTests
    {
        [Fact]
        public async Task TheOlderBetsPageListsEachBetWithItsCashOutAndATapOnAParlayShowsItsLegs()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            // A won single and an open one (the seed), and an open parlay placed on the wager service.
            app.Backend.SeedBetting();
            using (var http = new System.Net.Http.HttpClient { BaseAddress = app.Backend.BaseUri })
                await http.PostAsync("api/wager/v1/placebets", new System.Net.Http.StringContent(
                    "{\"selections\":[{\"id\":\"e-101-spread-0\"},{\"id\":\"e-102-spread-0\"}],\"bets\":[{\"type\":\"Combo\",\"stake\":4}]}"));
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => ALVITIA.Gaming.Pages.MainTabbedPage.AccountBalanceViewModel.IsLoggedIn), app.Driver.Show());

            app.Driver.Tap("My Bets");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"View Older Bets\"")), app.Driver.Show());
            // The server has ended the player's play span: the history answers 401, the betting part
            // asks the app for a new play span and asks again.
            app.Backend.ExpirePlaySpan(app.Get<ALVITIA.Identity.PlaySpans.IPlaySpanModule>().Playspan.ClientKey);
            int PlaySpans() => app.Backend.Received.Count(request => request == "POST /users/v1/playspans");
            var playSpans = PlaySpans();
            app.Driver.Tap("View Older Bets");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is ALVITIA.Betting.Pages.MyBetsPage), app.Driver.Show());
            var viewModel = (MyBetsPageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.True(await Eventually(() => viewModel.ListOfBets.OfType<BetStartViewModel>().Count() == 3), app.Driver.Show());
            Assert.Equal(playSpans + 1, PlaySpans());
            var starts = StubPlatform.Invoke(() => viewModel.ListOfBets.OfType<BetStartViewModel>().Select(s => s.BetViewModel).ToList());
            var shown = app.Driver.Show();
            // Each card names its bet and shows its stake beside "Wager".
            foreach (var bet in starts)
                Assert.Contains("label \"" + bet.PrimaryLabel + "\"", shown);
            Assert.All(new[] { "$10.00", "$5.00", "$4.00" }, stake => Assert.Contains("label \"Wager\"\n    label \"" + stake + "\"", shown));
            Assert.Contains("[my-bets-cashout-button]", shown);

            var parlay = starts.OfType<ParlayBetViewModel>().Single();
            shown = app.Driver.Execute("tap " + parlay.PrimaryLabel);
            var legs = StubPlatform.Invoke(() => viewModel.ListOfBets.OfType<BetCenterViewModel>().ToList());
            Assert.Equal(2, legs.Count);
            foreach (var leg in legs)
                Assert.Contains("label \"" + leg.BetOutcomeViewModel.PrimaryLabel + "\"", shown);
        }

        [Fact]
        public async Task AnOlderBetsCashOutDeclinedAtAMovedValueIsConfirmedAgainAtTheNewValueAndTaken()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            ((ALVITIA.GeoLocation.StandIn.StandInGeoLocationClient)app.Get<ALVITIA.Ident.Location.Interfaces.IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => ALVITIA.Gaming.Pages.MainTabbedPage.AccountBalanceViewModel.IsLoggedIn), app.Driver.Show());
            app.Driver.Tap("My Bets");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"View Older Bets\"")), app.Driver.Show());
            app.Driver.Tap("View Older Bets");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is ALVITIA.Betting.Pages.MyBetsPage && app.Driver.ShowNow().Contains("[my-bets-cashout-button]")), app.Driver.Show());
            app.Driver.Tap("Cashout cashout$10.00");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("Cashout confirm$10.00")), app.Driver.Show());
            // The over's price lengthens before the confirm: the server declines $10.00 and names the
            // value now, which the confirmation offers and a second confirm takes.
            app.Backend.WagerOffers["e-102-total-0"] = 2.2m;
            app.Driver.Tap("my-bets-cashout-button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("Cashout confirm$8.68")), app.Driver.Show());
            app.Driver.Tap("my-bets-cashout-button");
            Assert.True(await Eventually(() => app.Backend.WagerCashOuts.Count == 1), string.Join("\n", app.Backend.Received));
            Assert.Equal(8.68m, app.Backend.WagerCashOuts.Values.Single());
        }

        [Fact]
        public async Task MyBetsSettledTabShowsTheSettledBetTheOpenTabTheOpenOneAndAnEmptyTabSaysSo()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Backend.SeedBetting();
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => ALVITIA.Gaming.Pages.MainTabbedPage.AccountBalanceViewModel.IsLoggedIn), app.Driver.Show());
            app.Driver.Tap("My Bets");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"WON\"") && app.Driver.ShowNow().Contains("\"OPEN\"")), app.Driver.Show());

            foreach (var (tab, shown, hidden) in new[] { ("Settled", "\"WON\"", "\"OPEN\""), ("Open", "\"OPEN\"", "\"WON\""), ("Lost", "\"Bet no lost bets description\"", "\"WON\"") })
            {
                app.Driver.Tap(tab);
                Assert.True(await Eventually(() => app.Driver.ShowNow().Contains(shown) && !app.Driver.ShowNow().Contains(hidden)), tab + "\n" + app.Driver.Show());
            }
        }

        /// <summary>
        /// The texts My Bets fills and names: each My Bets V2 story of the storybook shows its page
        /// titled by the key its XAML names, and the gaming app's open bet its stake and payout.
        /// </summary>
        [Fact]
        public async Task MyBetsV2StoriesShowTheirTitleAndAnOpenBetItsWagerAndPayout()
        {
            using (var storybook = new StorybookOnHost())
            {
                var driver = storybook.Driver;
                driver.Start();
                var titles = new List<string>();
                void Walk(StorybookViewModel chapter)
                {
                    foreach (var item in chapter.Items)
                    {
                        var sub = (item as ChapterItem)?.Content;
                        driver.Execute("tap " + (sub?.Title ?? ((StoryItem)item).Title));
                        Assert.True(SpinWait.SpinUntil(() => driver.CurrentPage?.BindingContext != chapter, TimeSpan.FromSeconds(10)), driver.Show());
                        if (sub != null)
                            Walk(sub);
                        else
                            titles.Add(StubPlatform.Invoke(() => driver.CurrentPage.Title));
                        driver.Execute("back");
                        Assert.True(SpinWait.SpinUntil(() => driver.CurrentPage?.BindingContext == chapter, TimeSpan.FromSeconds(10)), driver.Show());
                    }
                }
                driver.Tap("My Bets V2");
                Walk((StorybookViewModel)driver.CurrentPage.BindingContext);
                Assert.NotEmpty(titles);
                Assert.All(titles, title => Assert.Equal("My Bets", title));
            }

            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Backend.SeedBetting();
            app.Driver.Start();
            app.Driver.Tap("Login button");
            app.Driver.Tap("My Bets");
            // The seeded open bet: 10.00 on the over at -110, paying 19.09.
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"OPEN\"")), app.Driver.Show());
            Assert.Contains("label \" Bet wager to pay $10.00 $19.09\"", app.Driver.Show());
        }
    }
}
