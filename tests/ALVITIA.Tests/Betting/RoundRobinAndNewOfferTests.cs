using System;
using System.Collections.Generic;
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
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    [Collection("BetSlip")]
    public class RoundRobinAndNewOfferTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer { WagerBalance = 100m }.Start();
        private readonly BettingApp _app;
        private readonly BetSlipState _slip;

        private static T Proxy<T>(INetworkEngine engine = null)
        {
            var proxy = DispatchProxy.Create<T, BetSlipTests.Host>();
            ((BetSlipTests.Host)(object)proxy).Engine = engine;
            return proxy;
        }

        public RoundRobinAndNewOfferTests()
        {
            StubPlatform.Init();
            var app = _app = BettingApp.InitializeInstance(null);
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
            locator.RegisterSingle(Proxy<ALVITIA.Betting.Services.ISameGameParlayDataProcessingService>());
            locator.RegisterSingle(Proxy<ALVITIA.Betting.Services.IActionRequiredCardService>());
            app.DependencyLocator = locator;
            app.NotEnoughFundsHelper = Proxy<ALVITIA.Wallets.WalletSDK.Interfaces.INotEnoughFundsHelper>();
            _app.BetSlipState = _slip = new BetSlipState(Proxy<IBetSlipNavigator>(), app.BetslipTrackingHelper, new OutcomesModule(storage),
                app.FeatureManagerHelper, storage, null, null, null, app.BetSlipApiClient, Proxy<IBettingPermissionsModule>(), null,
                Proxy<ALVITIA.SportingEvents.Utilities.IEventPusherClient>(), new BetSlipStateHandlers(() => null));
        }

        public void Dispose()
        {
            _backend.Dispose();
            ALVITIA.Betting.ViewModels.SlipParlayBetContainerViewModel.DefaultTeasersAvailable = false;
        }

        private static IEnumerable<Xamarin.Forms.Element> All(Xamarin.Forms.Element element) =>
            new[] { element }.Concat(((Xamarin.Forms.IElementController)element).LogicalChildren.SelectMany(All));

        private static BetSlipSelectedOutcomeModel Pick(string outcomeId, decimal odds) =>
            new BetSlipSelectedOutcomeModel(
                new Offer { ProviderOfferId = "m" + outcomeId, Label = "Moneyline", IsOpen = true },
                new Event { EventId = "ev" + outcomeId, Name = "Home @ Away", EventGroupId = "nfl" },
                new Outcome { ProviderOutcomeId = outcomeId, Label = "Home", OddsDecimal = odds, OddsAmerican = "+150" },
                null);

        private async Task WaitForBalance(decimal balance)
        {
            for (var waited = 0; _backend.WagerBalance != balance && waited < 100; waited++)
                await Task.Delay(50);
            Assert.Equal(balance, _backend.WagerBalance);
        }

        [Fact]
        public async Task ThreePicksOfferTheirTeasersAndARoundRobinOfThreeTwoPickBetsShownUnderTheParlayAndStakedForEach()
        {
            _backend.WagerTeasers[6f] = 2.60m;
            _slip.ProposeAddition(Pick("1001", 1.91m));
            _slip.ProposeAddition(Pick("1002", 2.50m));
            _slip.ProposeAddition(Pick("1003", 3.00m));
            await _slip.ValidateBets(CalculateBetsCaller.BetSlipState_ProposeAdditionPrivate, false);

            var teasers = _slip.BetSlipBindingContext.ParlayBet;
            Assert.True(teasers.AreTeasersAvailable);
            Assert.Equal("6 Point Teaser", teasers.SlipTeaserViewModel.SelectedTeaserModel.Name);
            Assert.Equal(2.60m, teasers.SlipTeaserViewModel.SlipOdds.TrueOdds);
            var parlay = teasers.SlipParlayViewModel;
            Assert.True(parlay.AreRoundRobinsAvailable);
            var roundRobin = Assert.Single(parlay.RoundRobinViewModels).GetSlipRoundRobin();
            Assert.Equal(2, roundRobin.RoundRobinModel.ParlaySize);
            Assert.Equal("3", roundRobin.NumberOfBets);
            // The parlay's views take the colours and converters the gaming app's resources hold.
            StubPlatform.Invoke(() => new Xamarin.Forms.Application { Resources = new ALVITIA.Gaming.AppResources { MergedDictionaries = { new ALVITIA.Betting.Converters.StakeBoxConverters() } } });
            var view = new ALVITIA.Betting.Views.SlipParlayTeasersBetContainer { BindingContext = teasers };
            var header = All(view).OfType<ALVITIA.Betting.Views.BetOptionsView>().Single().Children.OfType<Xamarin.Forms.Label>().Single();
            ((Xamarin.Forms.TapGestureRecognizer)header.GestureRecognizers.Single()).Command.Execute(null);
            StubPlatform.WaitIdle();
            Assert.True(Assert.Single(All(view).OfType<ALVITIA.Betting.Views.SlipRoundRobinContentView>()).Parent is Xamarin.Forms.StackLayout { IsVisible: true });

            roundRobin.InputStake.SetInputText("5");
            var button = _slip.BetSlipBindingContext.PlaceBetButton;
            Assert.Equal(15m, button.BetsToPlace.OverallStake);

            _slip.PlaceBetsAction(button.BetsToPlace, button);
            await WaitForBalance(85m);
            var placed = _backend.WagerPurchases.Values.Single()["bets"].Single();
            Assert.Equal(3, (int)placed["numberOfBets"]);
            Assert.Equal(5m, (decimal)placed["stake"]);
            // My Bets lists it as a round robin of its three combinations, staked 15 in all.
            var root = _backend.BaseUri.ToString();
            var history = (await new ALVITIA.Betting.Api.Shelby.ShelbyPushApiClient(null, Proxy<IGamingNetworkEngine>(new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root))), null)
                .GetBets(10, ALVITIA.Betting.Api.Bookie.BetHistoryType.unsettled)).Result;
            var listed = history.Bets.Single();
            Assert.Null(ALVITIA.Betting.MyBetsV2.ShelbyBetExtension.GetValidationError(listed, history.Events));
            Assert.Equal((ALVITIA.Betting.Api.Shelby.Contracts.BetType.RoundRobin, 3, 15m), (listed.Type, listed.Combinations.Length, listed.Stake));
        }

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
            await WaitForBalance(90m);
            var placed = _backend.WagerPurchases.Values.Single()["bets"].Single();
            Assert.Equal("Teaser", (string)placed["type"]);
            Assert.Equal(26m, (decimal)placed["potentialReturns"]);
        }

        [Fact]
        public async Task ABetAnsweredWithANewOfferIsPlacedAtTheOfferedOddsOnceAccepted()
        {
            _backend.WagerNewOffers["1002"] = 2.20m;
            _slip.ProposeAddition(Pick("1002", 2.50m));
            var single = _slip.BetSlipBindingContext.SingleBets[0];
            single.SlipBetViewModel.InputStake.SetInputText("10");
            PlaceBetRequestModel Bets() => BetSlipStateUtil.GeneratePlaceBetRequests(new List<ALVITIA.Betting.ViewModels.SlipSingleBetContainerViewModel> { single },
                null, null, null, OddsChangeBehaviorEnum.AcceptAllOddsChanges);

            _slip.PlaceBetsAction(Bets(), _slip.BetSlipBindingContext.PlaceBetButton);
            for (var waited = 0; _slip.IsPlacingBet() && waited < 100; waited++)
                await Task.Delay(50);
            Assert.Equal(2.20m, single.NewOffer.TrueOdds);
            Assert.Equal(100m, _backend.WagerBalance);

            _slip.PlaceBetsAction(Bets(), _slip.BetSlipBindingContext.PlaceBetButton);
            await WaitForBalance(90m);
            Assert.Equal(22m, (decimal)_backend.WagerPurchases.Values.Single()["bets"].Single()["potentialReturns"]);
        }
    }
}
