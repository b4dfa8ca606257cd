using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.ViewModels.GameCarousel;
using ALVITIA.Casino.ViewModels.Lobby;
using Xamarin.Forms;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino as a player uses it in the gaming app the host starts (its own casino
    /// configuration, flags and services): signed in from My Bets, the casino product opened as
    /// the home page's casino link opens it, its games launched from the lobby's buttons.
    /// </summary>
    [Collection("Blackjack")]
    public class CasinoAppTests : IDisposable
    {
        private GamingAppOnBackend _app;

        public void Dispose()
        {
            PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
            _app?.Dispose();
        }

        /// <summary>
        /// Starts the app (the backend's data set by <paramref name="seed"/>), signs in from My Bets,
        /// lets the device locate the player (or not) and opens the home page's casino product tab.
        /// </summary>
        private string AtTheLobby(bool located, Action<ALVITIA.Backend.BackendServer> seed = null)
        {
            _app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            seed?.Invoke(_app.Backend);
            _app.Driver.Start();
            if (located)
            {
                PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
                ((StandInGeoLocationClient)_app.Get<IGeoLocationClient>()).Location = "US-NJ";
            }
            SignIn();
            _app.Driver.Tap("Home");
            _app.Driver.Tap("CASINO");
            return Eventually(page => page.Contains("[Fruit Party-play]"));
        }

        private void SignIn()
        {
            _app.Driver.Tap("My Bets");
            _app.Driver.Tap("Bet not logged in button");
        }

        /// <summary>The page shown once it fulfils the condition, or after ten seconds.</summary>
        private string Eventually(Func<string, bool> condition)
        {
            var page = _app.Driver.Show();
            for (var i = 0; i < 100 && !condition(page); i++)
            {
                Task.Delay(100).Wait();
                page = _app.Driver.Show();
            }
            return page;
        }

        private string[] Launches(string mode) => _app.Backend.CasinoLaunchTokens.Values.Where(l => l.Mode == mode).Select(l => _app.Backend.CasinoMenus.SelectMany(m => m.Categories).SelectMany(c => c.Games).First(g => g.Guid == l.Game).Name).ToArray();

        [Fact]
        public void ALocatedPlayerPlaysACashAndAFreeCreditGameFromTheLobbyAndDepositsFromTheGame()
        {
            var lobby = AtTheLobby(located: true);
            _app.Driver.Tap("Fruit Party-play");
            var game = Eventually(page => page.Contains("== GameWebViewPage"));
            _app.Driver.Tap("GameWebPageDepositButton");
            var deposit = Eventually(page => page.Contains("[QuickDepositHeader]"));
            _app.Driver.Tap("QuickDepositClose");
            _app.Driver.Tap("GameWebViewCloseButton");
            _app.Driver.Tap("Gold Rush-play");
            Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("label \"Slots\"", lobby);
            Assert.Contains("[GameWebPageDepositButton]", game);
            Assert.Contains("label \"Add Funds\" [QuickDepositHeader]", deposit);
            Assert.Equal(new[] { "Fruit Party" }, Launches("real"));
            Assert.Equal(new[] { "Gold Rush" }, Launches("freecredit"));
        }

        [Fact]
        public void WithoutLocationCashAndFreeCreditGamesStopAtTheLocationGatesPopupAndADemoPlays()
        {
            AtTheLobby(located: false);
            _app.Driver.Tap("Fruit Party-play");
            var gated = Eventually(page => page.Contains("[RestrictedLocationActionButton]"));
            _app.Driver.Tap("RestrictedLocationActionButton");
            _app.Driver.Tap("Gold Rush-play");
            var freeCreditGated = Eventually(page => page.Contains("[RestrictedLocationActionButton]"));
            _app.Driver.Tap("RestrictedLocationActionButton");
            _app.Driver.Tap("Fruit Party-demo");
            var demo = Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("== DialogPopupPage (popup)", gated);
            Assert.Contains("not enough information to locate the device", freeCreditGated);
            Assert.Empty(Launches("real").Concat(Launches("freecredit")));
            Assert.Contains("[GameWebViewCloseButton]", demo);
            Assert.Equal(new[] { "Fruit Party" }, Launches("demo"));
        }

        /// <summary>
        /// The location gate a cash launch takes (the poker view's too): without the location
        /// permission the launch stops at the restricted-location popup; its recheck, the device
        /// now permitted and located, verifies the location, and the game then opens.
        /// </summary>
        [Fact]
        public void WithoutThePermissionALaunchStopsAtTheLocationPopupWhoseRecheckLetsTheGameOpen()
        {
            AtTheLobby(located: false);
            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Denied;
            _app.Driver.Tap("Fruit Party-play");
            var gated = Eventually(page => page.Contains("[RestrictedLocationActionButton]"));
            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
            ((StandInGeoLocationClient)_app.Get<IGeoLocationClient>()).Location = "US-NJ";
            _app.Driver.Tap("recheck location");
            var rechecked = Eventually(page => !page.Contains("(popup)"));
            _app.Driver.Tap("Fruit Party-play");
            var game = Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("not enough information to locate the device", gated);
            Assert.DoesNotContain("(popup)", rechecked);
            Assert.Contains("== GameWebViewPage", game);
            Assert.Equal(new[] { "Fruit Party" }, Launches("real"));
        }

        [Fact]
        public void SearchListsTheMatchingGameOrSaysNoneMatchesAndItsInfoIconOpensTheGameInformationToPlayIt()
        {
            AtTheLobby(located: true);
            _app.Driver.Tap("LobbySearchButton");
            var none = _app.Driver.Execute("type HiddenCancelButtonSearchBar zzz");
            var match = _app.Driver.Execute("type HiddenCancelButtonSearchBar fruit");
            _app.Driver.Tap("i");
            var modal = Eventually(page => page.Contains("[GameInformationModalGameName]"));
            _app.Driver.Tap("GameInformationModalPlayButton");
            Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("label \"No results for \"zzz\"\"", none);
            Assert.Contains("label \"Fruit Party\"", match);
            Assert.DoesNotContain("Gold Rush", match);
            Assert.Contains("label \"Fruit Party\" [GameInformationModalGameName]", modal);
            Assert.Equal(new[] { "Fruit Party" }, Launches("real"));
        }

        [Fact]
        public void APublishedServiceNoticeShowsAsTheLobbysBannerUntilClosedAndACategoryChipShowsItsGames()
        {
            var lobby = AtTheLobby(located: false, backend => backend.CasinoNotifications.Add(new ALVITIA.Backend.BackendServer.PokerNotification { SiteExperiences = { "universal" }, Enabled = true, Mode = "error", Message = "Slots are down for maintenance" }));
            _app.Driver.Tap("CloseIcon");
            var closed = _app.Driver.Show();
            _app.Driver.Tap("Table Games");
            var table = Eventually(page => page.Contains("[Blackjack-play]"));

            Assert.Contains("label \"Slots are down for maintenance\"", lobby);
            Assert.DoesNotContain("Slots are down for maintenance", closed);
            Assert.Contains("label \"Roulette\"", table);
            Assert.DoesNotContain("Fruit Party", table);
        }

        /// <summary>A notice published with no site experiences is for no site: the lobby loads without it.</summary>
        [Fact]
        public void ANoticeWithoutSiteExperiencesLeavesTheLobbyToLoadWithoutIt()
        {
            var lobby = AtTheLobby(located: false, backend => backend.CasinoNotifications.Add(new ALVITIA.Backend.BackendServer.PokerNotification { SiteExperiences = null, Enabled = true, Mode = "error", Message = "Slots are down for maintenance" }));

            Assert.Contains("[Fruit Party-play]", lobby);
            Assert.DoesNotContain("Slots are down for maintenance", lobby);
        }

        /// <summary>
        /// A game just played heads the recently played carousel, over the live dealer game played
        /// before from its category; only the live dealer game's tile says LIVE, and a tap on it
        /// plays it. The other tile, named by its game as a screen reader reads it, plays its game too.
        /// </summary>
        [Fact]
        public void AGameJustPlayedShowsInTheRecentlyPlayedCarouselAndALiveDealerTilePlaysIt()
        {
            var lobby = AtTheLobby(located: true);
            _app.Driver.Tap("Table Games");
            Eventually(page => page.Contains("[Live Roulette-play]"));
            _app.Driver.Tap("Live Roulette-play");
            Eventually(page => page.Contains("== GameWebViewPage"));
            _app.Driver.Tap("GameWebViewCloseButton");
            _app.Driver.Tap("Slots");
            Eventually(page => page.Contains("[Fruit Party-play]"));
            _app.Driver.Tap("Fruit Party-play");
            Eventually(page => page.Contains("== GameWebViewPage"));
            _app.Driver.Tap("GameWebViewCloseButton");
            var played = Eventually(page => page.Contains("[DK-Slots-fruit-party-info-button]"));
            _app.Driver.Tap("Fruit Party");
            Eventually(page => page.Contains("== GameWebViewPage"));
            _app.Driver.Tap("GameWebViewCloseButton");
            // A tapped tile holds the carousel's taps off for 3 seconds.
            Eventually(page => System.Text.RegularExpressions.Regex.IsMatch(page, "button\\s+label \"LIVE\""));
            _app.Driver.Tap("LIVE");
            Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.DoesNotContain("[DK-Slots-fruit-party-info-button]", lobby);
            Assert.Matches("label \"LIVE\"\\s*button \"i\" \\[DK-Live-live-roulette-info-button\\]", played);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(played, "\"LIVE\""));
            Assert.Equal(new[] { "Live Roulette", "Fruit Party", "Fruit Party", "Live Roulette" }, Launches("real"));
        }

        /// <summary>
        /// A jackpot the player pays into: the game information's opt in and play opts in and
        /// launches the game; its opt out, opened again, takes the player out.
        /// </summary>
        [Fact]
        public void TheGameInformationOptsIntoAPlayersJackpotAndPlaysAndOptsOut()
        {
            AtTheLobby(located: true);
            _app.Driver.Tap("LobbySearchButton");
            _app.Driver.Execute("type HiddenCancelButtonSearchBar gold");
            _app.Driver.Tap("i");
            Eventually(page => page.Contains("[GameInformationModalOptInButton]"));
            _app.Driver.Tap("GameInformationModalOptInButton");
            var game = Eventually(page => page.Contains("AMOUNT WAGERED"));
            var optedIn = _app.Backend.CasinoJackpotOptIns.ToList();
            _app.Driver.Tap("GameWebViewCloseButton");
            // Opted in, the information plays the game with its own Play button.
            _app.Driver.Tap("i");
            var optedInInformation = Eventually(page => page.Contains("[GameInformationModalOptOutButton]"));
            _app.Driver.Tap("GameInformationModalOptedInPlayButton");
            Eventually(page => page.Contains("== GameWebViewPage"));
            _app.Driver.Tap("GameWebViewCloseButton");
            _app.Driver.Tap("i");
            Eventually(page => page.Contains("[GameInformationModalOptOutButton]"));
            _app.Driver.Tap("GameInformationModalOptOutButton");
            for (var i = 0; i < 100 && _app.Backend.CasinoJackpotOptIns.Count > 0; i++)
                Task.Delay(50).Wait();

            Assert.Equal(new[] { "Gold Rush" }, optedIn.Select(g => _app.Backend.CasinoMenus.SelectMany(m => m.Categories).SelectMany(c => c.Games).First(c => c.Guid == g).Name));
            Assert.Contains("label \"AMOUNT WAGERED: $0.10\"", game);
            Assert.Contains("button \"Play\" [GameInformationModalOptedInPlayButton]", optedInInformation);
            Assert.Equal(new[] { "Gold Rush", "Gold Rush" }, Launches("real"));
            Assert.Empty(_app.Backend.CasinoJackpotOptIns);
        }

        /// <summary>
        /// A jackpot game played with cash: its strip opens the jackpot's terms, whose Opt In the
        /// game's initialization (on the player's casino channel) enables; it opts the player in.
        /// </summary>
        [Fact]
        public void TheGamePagesJackpotPanelOptsIntoThePlayersJackpotOnceTheGameHasInitialized()
        {
            AtTheLobby(located: true);
            _app.Driver.Tap("LobbySearchButton");
            _app.Driver.Execute("type HiddenCancelButtonSearchBar gold");
            _app.Driver.Tap("i");
            Eventually(page => page.Contains("[GameInformationModalPlayWithCashButton]"));
            _app.Driver.Tap("GameInformationModalPlayWithCashButton");
            Eventually(page => page.Contains("label \"OPT IN\""));
            _app.Driver.Tap("OPT IN");
            var terms = Eventually(page => page.Contains("button \"Opt In\"") && !page.Contains("\"Opt In\" (disabled)"));
            _app.Driver.Tap("Opt In");
            var optedIn = Eventually(page => page.Contains("AMOUNT WAGERED"));

            Assert.DoesNotContain("\"Opt In\" (disabled)", terms);
            Assert.Contains("label \"AMOUNT WAGERED: $0.10\"", optedIn);
            Assert.Single(_app.Backend.CasinoJackpotOptIns);
        }

        /// <summary>
        /// The jackpot values the lobby shows follow the pot and status messages the backend pushes
        /// on the player's casino channel.
        /// </summary>
        [Fact]
        public void TheLobbysJackpotFollowsThePotAndStatusMessagesOfThePlayersCasinoChannel()
        {
            AtTheLobby(located: true);
            var gold = _app.Get<IGameDataStore>().GameCache.GetCachedGames().Single(g => g.Name == "Gold Rush");
            var channel = Subscribed("casino-notifications-uk-1001");

            Publish(channel, "PotStateChanged", "{\"gameId\":\"jp-gold\",\"potId\":\"grand\",\"progressive\":1300.5}");
            Eventually(_ => gold.MiriLorJackpot.TryGetLargestPotAmount() == 1300.5m);
            var amount = gold.MiriLorJackpot.TryGetLargestPotAmount();
            Publish(channel, "GameStatusChanged", "{\"gameId\":\"jp-gold\",\"status\":\"Ended\"}");
            Eventually(_ => !gold.MiriLorJackpot.IsValid);

            Assert.Equal(1300.5m, amount);
            Assert.False(gold.MiriLorJackpot.IsValid);
        }

        /// <summary>A jackpot win the backend pushes on the player's casino channel shows over the open game until its close button is tapped.</summary>
        [Fact]
        public void AJackpotWinOnThePlayersChannelShowsOverTheOpenGameUntilClosed()
        {
            AtTheLobby(located: true);
            _app.Driver.Tap("Gold Rush-play");
            Eventually(page => page.Contains("== GameWebViewPage"));
            Publish(Subscribed("casino-notifications-uk-1001"), "Win", "{\"gameId\":\"jp-gold\",\"playerId\":\"5f0c2a9e-3b7d-4c1e-9a2f-1d2e3f4a5b6c\",\"amount\":1250.5,\"potId\":\"grand\"}");
            var won = Eventually(page => page.Contains("(image CloseButtonX)"));
            _app.Driver.Tap("CloseButtonX");

            Assert.Contains("label \"$1,250.50\"", won);
            Assert.DoesNotContain("$1,250.50", _app.Driver.Show());
        }

        private void Publish(string channel, string eventName, string data) => _app.Backend.PublishAsync(channel, eventName, data).Wait();

        /// <summary>The push channel the app subscribed under this name (with its environment's suffix).</summary>
        private string Subscribed(string name)
        {
            for (var i = 0; i < 100 && !_app.Backend.SubscribedChannels.Any(c => c.StartsWith(name)); i++)
                Task.Delay(50).Wait();
            return _app.Backend.SubscribedChannels.FirstOrDefault(c => c.StartsWith(name));
        }

        /// <summary>
        /// The casino rewards (PPW) cards over the lobby: the player's rollover bonus progress and
        /// loyalty tier; the lobby's footer carries the suggested games menu (the product config's
        /// live dealer menu) as a carousel.
        /// </summary>
        [Fact]
        public void TheLobbyShowsThePlayersRolloverProgressLoyaltyTierAndSuggestedGames()
        {
            var lobby = AtTheLobby(located: true, backend =>
            {
                backend.LoyaltyTiers["uk-1001"] = "Gold";
                backend.CasinoRolloverOffers["uk-1001"] = new System.Collections.Generic.List<ALVITIA.Backend.BackendServer.CasinoRolloverOffer> { new ALVITIA.Backend.BackendServer.CasinoRolloverOffer { Id = 7, OfferCopy = "Wager $50, get $10", Wagered = 20, Needed = 50 } };
            });

            var carousel = (GameCarouselViewModel)Assert.Single(Lobby().FooterItems);
            Eventually(_ => carousel.Games.Any());

            Assert.Contains("label \"40%\"", lobby);
            Assert.Contains("label \"Gold\"", lobby);
            // The offer's copy stands on the card's back, which shows once a tap turns the card.
            _app.Driver.Tap("Casino Bonus");
            Assert.Contains("label \"Wager $50, get $10\"", Eventually(page => page.Contains("Wager $50, get $10")));
            Assert.Equal(new[] { "Blackjack", "Live Roulette" }, carousel.Games.Select(g => g.Name));
            Assert.Equal("Live Blackjack", carousel.Title);
        }

        /// <summary>
        /// A player with no rollover offer left gets an empty offer map: the rewards widget still
        /// shows, with the loyalty tier.
        /// </summary>
        [Fact]
        public void WithNoRolloverOfferLeftTheLobbyStillShowsTheLoyaltyTier()
        {
            var lobby = AtTheLobby(located: true, backend => backend.CasinoRolloverOffers["uk-1001"] = new System.Collections.Generic.List<ALVITIA.Backend.BackendServer.CasinoRolloverOffer>());

            Assert.Contains("label \"Silver\"", lobby);
        }

        /// <summary>The view model of the lobby the casino product shows.</summary>
        private LobbyViewModel Lobby() => StubPlatform.Invoke(() => LobbyOf(_app.Driver.CurrentPage));

        private static LobbyViewModel LobbyOf(Element element) =>
            element.BindingContext as LobbyViewModel ?? ((IElementController)element).LogicalChildren.Select(LobbyOf).FirstOrDefault(lobby => lobby != null);

        /// <summary>
        /// The lobby's PPW widget shows the daily rewards game the promotions server offers the
        /// player: claiming opens the promotion's game in a page that the game closes through its
        /// native call; the info button shows the offer's terms.
        /// </summary>
        [Fact]
        public void ClaimingDailyRewardsOpensThePromotionsGameUntilItClosesItselfAndInfoShowsTheTerms()
        {
            AtTheLobby(located: true);
            var lobby = Eventually(page => page.Contains("Spin Now"));

            _app.Driver.Tap("Spin Now");
            var shown = Eventually(page => page.Contains("== GenericWebViewPage"));
            // The game's page calls the app through its web view's bridge.
            _app.Driver.Execute("call CLOSE_NATIVE_DAILY_REWARDS_GAME");
            var closed = Eventually(page => !page.Contains("== GenericWebViewPage"));
            // The card's own info button (each PPW card has one).
            _app.Driver.Tap("i#" + (System.Text.RegularExpressions.Regex.Matches(closed.Substring(0, closed.IndexOf("Daily Spin")), "label \"i\"").Count + 1));
            var terms = Eventually(page => page.Contains("One claim a day."));

            Assert.Contains("label \"Daily Spin\"", lobby);
            Assert.Contains("web \"" + _app.Backend.BaseUri + "dailyrewards/42\"", shown);
            Assert.DoesNotContain("== GenericWebViewPage", closed);
            Assert.Contains("One claim a day.", terms);
        }

        /// <summary>
        /// The casino segment of My Rewards lists the player's free credit games; one plays with its
        /// credits, and its toolbar adds up the wins the backend pushes on the game's own channel.
        /// </summary>
        [Fact]
        public void MyRewardsCasinoCreditsPlayAGameWithItsCreditsAndItsToolbarAddsUpItsWins()
        {
            _app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            _app.Driver.Start();
            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
            ((StandInGeoLocationClient)_app.Get<IGeoLocationClient>()).Location = "US-NJ";
            SignIn();
            _app.Driver.Tap("Promotions");
            _app.Driver.Tap("MY REWARDS TAB TITLE");
            _app.Driver.Tap("CASINO");
            var rewards = Eventually(page => page.Contains("[DK-Slots-gold-rush-play-button]"));
            _app.Driver.Tap("DK-Slots-gold-rush-play-button");
            Eventually(page => page.Contains("== GameWebViewPage"));
            var token = _app.Backend.CasinoLaunchTokens.Single().Key;
            var channel = Subscribed("freecredits-" + token);
            Assert.True(channel != null, string.Join(", ", _app.Backend.SubscribedChannels));
            Publish(channel, "FreeCreditTransaction", "{\"WinAmount\":1.5}");
            var won = Eventually(page => page.Contains("1.5"));

            Assert.Contains("label \"Game Exclusive Casino Credits\"", rewards);
            Assert.Equal(new[] { "Gold Rush" }, Launches("freecredit"));
            Assert.Contains("$1.5", won);
        }
    }
}
