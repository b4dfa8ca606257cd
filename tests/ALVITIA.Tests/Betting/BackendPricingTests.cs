using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting;
using ALVITIA.Betting.Api;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.Utilities;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>Bets placed from the slip are priced by the wager service as the slip offered them.</summary>
    public class BackendPricingTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly BetSlipState _slip;

        private static T Proxy<T>(INetworkEngine engine = null)
        {
            var proxy = DispatchProxy.Create<T, BetSlipTests.Host>();
            ((BetSlipTests.Host)(object)proxy).Engine = engine;
            return proxy;
        }

        public BackendPricingTests()
        {
            StubPlatform.Init();
            var app = BettingApp.InitializeInstance(null);
            var storage = new OddsFormatTests.MemoryStorage();
            app.AppStorage = storage;
            OddsConverter.Init();
            var root = _backend.BaseUri.ToString();
            var wager = new WagerApiClient(Proxy<IGamingNetworkEngine>(new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root))), null);
            app.FeatureManagerHelper = Proxy<IBettingFeatureManagerHelper>();
            app.UserSettingsModule = new UserSettingsModule(null, storage);
            app.BetslipTrackingHelper = new BetslipTrackingHelper();
            app.WagerApiClient = wager;
            app.BetSlipApiClient = new BetSlipApiClient(null, wager, null);
            var locator = new ALVITIA.Inf.Native.ServiceLocator.DependencyLocator();
            locator.RegisterSingle(Proxy<ALVITIA.Native.Interfaces.IPermissionKPITracker>());
            app.DependencyLocator = locator;
            app.NotEnoughFundsHelper = Proxy<ALVITIA.Wallets.WalletSDK.Interfaces.INotEnoughFundsHelper>();
            app.BetSlipState = _slip = new BetSlipState(Proxy<IBetSlipNavigator>(), app.BetslipTrackingHelper, new OutcomesModule(storage),
                app.FeatureManagerHelper, storage, null, null, null, app.BetSlipApiClient, Proxy<IBettingPermissionsModule>(), null,
                Proxy<ALVITIA.SportingEvents.Utilities.IEventPusherClient>(), new BetSlipStateHandlers(() => null));
        }

        public void Dispose()
        {
            _backend.Dispose();
            ALVITIA.Betting.ViewModels.SlipParlayBetContainerViewModel.DefaultTeasersAvailable = false;
        }

        private static BetSlipSelectedOutcomeModel Pick(string outcomeId, decimal odds) =>
            new BetSlipSelectedOutcomeModel(
                new Offer { ProviderOfferId = "m" + outcomeId, Label = "Spread", IsOpen = true },
                new Event { EventId = "ev" + outcomeId, Name = "Home @ Away", EventGroupId = "nfl" },
                new Outcome { ProviderOutcomeId = outcomeId, Label = "Home", Line = -3m, OddsDecimal = odds, OddsAmerican = "+150" },
                null);

        [Fact]
        public async Task ATeaserChosenOnTheSlipIsPlacedAtTheTeasersOddsNotTheParlays()
        {
            _backend.WagerTeasers[6f] = 2.60m;
            _slip.ProposeAddition(Pick("1001", 1.91m));
            _slip.ProposeAddition(Pick("1002", 2.50m));
            await _slip.ValidateBets(CalculateBetsCaller.BetSlipState_ProposeAdditionPrivate, false);
            var parlay = _slip.BetSlipBindingContext.ParlayBet;
            parlay.AreTeasersSelected = true;
            parlay.SlipTeaserViewModel.InputStake.SetInputText("10");

            var button = _slip.BetSlipBindingContext.PlaceBetButton;
            _slip.PlaceBetsAction(button.BetsToPlace, button);
            for (var waited = 0; _backend.WagerBalance != 90m && waited < 100; waited++)
                await Task.Delay(50);

            Assert.Equal(90m, _backend.WagerBalance);
            var placed = _backend.WagerPurchases.Values.Single()["bets"].Single();
            Assert.Equal("Teaser", (string)placed["type"]);
            Assert.Equal(2.60m, (decimal)placed["trueOdds"]);
            Assert.Equal(26m, (decimal)placed["potentialReturns"]);
        }
    }

    /// <summary>The sportsbook session lasts as long as the play span it was opened on.</summary>
    public class PlayerSessionTests
    {
        [Fact]
        public async Task ACouponIsRefusedOnceThePlaySpanOfItsSessionHasEnded()
        {
            using var app = new ALVITIA.Tests.Gaming.GamingAppOnBackend();
            app.Driver.Start();
            var module = app.Get<IPlaceBetModule>();
            app.Credentials = ("demo", "Passw0rd1");
            Assert.True(await app.Get<ALVITIA.Gaming.IUserSessionModule>().VerifyUserSession(app.App, "LoginButtonFlow", forceLogin: true));
            for (var i = 0; i < 100 && module.GetSessionId() == null; i++)
                await Task.Delay(50);
            var pick = new ALVITIA.Gaming.SelectedOutcomeModel(new Offer { ProviderOfferId = "m1001", Label = "Moneyline", IsOpen = true }, new Event { EventId = "e1001", Name = "Home @ Away" },
                new OutcomeModel(new Outcome { ProviderOutcomeId = "1001", ProviderOfferId = "m1001", Label = "Home", OddsDecimal = 2m }, false, true, 0), "Home");

            app.Backend.ExpirePlaySpan(app.Get<ALVITIA.Identity.PlaySpans.IPlaySpanModule>().Playspan.ClientKey);
            await module.PlaceSingleBet(pick, 500, null);

            Assert.Equal(100m, app.Backend.WagerBalance);
            Assert.Empty(app.Backend.PlacedCoupons);
        }
    }
}
