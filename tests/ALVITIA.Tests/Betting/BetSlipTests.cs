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
    public class BetSlipTests : IDisposable
    {
        /// <summary>The host's parts the slip only calls into: each call does nothing and answers the default, or Answer where its type fits.</summary>
        public class Host : DispatchProxy
        {
            public INetworkEngine Engine;
            public object Answer;
            public object[] LastArgs;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.BetPlacementApi)
                    || targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.EnterpriseSafeHarborApi))
                    return Engine.Api;
                LastArgs = args;
                var type = targetMethod.ReturnType;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                var isTask = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>);
                var result = isTask ? type.GetGenericArguments()[0] : type;
                var value = Answer != null && result.IsInstanceOfType(Answer) ? Answer
                    : result.IsValueType && result != typeof(void) ? Activator.CreateInstance(result) : null;
                return isTask ? typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result).Invoke(null, new[] { value }) : value;
            }
        }

        private static T Proxy<T>(INetworkEngine engine = null, object answer = null)
        {
            var proxy = DispatchProxy.Create<T, Host>();
            ((Host)(object)proxy).Engine = engine;
            ((Host)(object)proxy).Answer = answer;
            return proxy;
        }

        private readonly BackendServer _backend = new BackendServer { WagerBalance = 100m }.Start();
        private readonly BettingApp _app;
        private readonly IGamingNetworkEngine _engine;
        private BetSlipState _slip;

        public BetSlipTests()
        {
            StubPlatform.Init();
            var app = _app = BettingApp.InitializeInstance(null);
            var storage = new OddsFormatTests.MemoryStorage();
            app.AppStorage = storage;
            OddsConverter.Init();
            var root = _backend.BaseUri.ToString();
            var engine = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            var wager = new WagerApiClient(_engine = Proxy<IGamingNetworkEngine>(engine), null);
            app.FeatureManagerHelper = Proxy<IBettingFeatureManagerHelper>();
            app.UserSettingsModule = new UserSettingsModule(null, storage);
            app.BetslipTrackingHelper = new BetslipTrackingHelper();
            app.WagerApiClient = wager;
            app.BetSlipApiClient = new BetSlipApiClient(null, wager, null);
            NewSlip(null);
        }

        /// <summary>A slip priced by the given client; without one nothing is priced.</summary>
        private void NewSlip(BetSlipApiClient pricing, IBettingPermissionsModule permissions = null)
        {
            _slip = new BetSlipState(Proxy<IBetSlipNavigator>(), _app.BetslipTrackingHelper, new OutcomesModule(_app.AppStorage),
                _app.FeatureManagerHelper, _app.AppStorage, null, null, null, pricing, permissions, null, Proxy<ALVITIA.SportingEvents.Utilities.IEventPusherClient>(),
                new BetSlipStateHandlers(() => null));
            _app.BetSlipState = _slip;
        }

        public void Dispose() => _backend.Dispose();

        private static BetSlipSelectedOutcomeModel Pick(string outcomeId, decimal odds) =>
            new BetSlipSelectedOutcomeModel(
                new Offer { ProviderOfferId = "m" + outcomeId, Label = "Moneyline", IsOpen = true },
                new Event { EventId = "ev" + outcomeId, Name = "Home @ Away", EventGroupId = "nfl" },
                new Outcome { ProviderOutcomeId = outcomeId, Label = "Home", OddsDecimal = odds, OddsAmerican = "+150" },
                null);

        [Fact]
        public void PicksBecomeSinglesAndAParlayAndTheKeyedStakePaysAtTheOdds()
        {
            _slip.ProposeAddition(Pick("1002", 2.50m));
            Assert.Single(_slip.BetSlipBindingContext.SingleBets);
            Assert.Null(_slip.BetSlipBindingContext.ParlayBet);

            _slip.ProposeAddition(Pick("1003", 3.00m));
            var parlay = _slip.BetSlipBindingContext.ParlayBet.SlipParlayViewModel;
            Assert.Equal(2, _slip.BetSlipBindingContext.SingleBets.Count);
            Assert.Equal(7.5m, parlay.SlipOdds.TrueOdds);

            var stake = _slip.BetSlipBindingContext.SingleBets[0].SlipBetViewModel.InputStake;
            stake.SelectInputStake();
            var keys = _slip.BetSlipViewModel.Keyboard.StandardKeyboard.AddButtons;
            keys[1].ButtonCommand.Execute(null);
            keys[0].ButtonCommand.Execute(null);
            Assert.Equal(10m, stake.StakeAmount);
            Assert.Equal(25m, stake.ToPayAmount);

            _slip.ProposeRemoval("1003");
            Assert.Single(_slip.BetSlipBindingContext.SingleBets);
            Assert.Null(_slip.BetSlipBindingContext.ParlayBet);

            _slip.ProposeAddition(Pick("1003", 3.00m));
            _slip.RemoveAllPicks(ALVITIA.Betting.Constants.RemoveAllPicksStrategy.FromClearAllButton).Wait();
            Assert.Empty(_slip.SelectedOutcomes);
            Assert.Empty(_slip.BetSlipBindingContext.SingleBets);
        }

        [Fact]
        public void StakeOutsideTheLimitsIsFlaggedAndTheLimitCanBeTaken()
        {
            _slip.ProposeAddition(Pick("1002", 2.50m));
            var stake = _slip.BetSlipBindingContext.SingleBets[0].SlipBetViewModel.InputStake;
            stake.MinStake = 1m;
            stake.MaxStake = 50m;

            stake.SetInputText("80");
            Assert.True(stake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded);
            Assert.Equal(75m, stake.BetSlipPayoutInfoViewModel.RegularToPayAmount);

            stake.SetExistingMaxStakeAsInput();
            Assert.False(stake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded);
            Assert.Equal(50m, stake.StakeAmount);

            stake.SetInputText("0.5");
            Assert.True(stake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded);
        }

        [Fact]
        public async Task TheSlipIsPricedByTheWagerService()
        {
            NewSlip(_app.BetSlipApiClient);
            _slip.ProposeAddition(Pick("1002", 2.00m));
            _slip.ProposeAddition(Pick("1003", 2.00m));

            var validation = await _slip.ValidateBets(CalculateBetsCaller.BetSlipState_ProposeAdditionPrivate, false);

            Assert.NotNull(validation);
            Assert.Equal(7.5m, _slip.BetSlipBindingContext.ParlayBet.SlipParlayViewModel.SlipOdds.TrueOdds);
        }

        private void PreparePlacement(object fundsAnswer = null)
        {
            var locator = new ALVITIA.Inf.Native.ServiceLocator.DependencyLocator();
            locator.RegisterSingle(Proxy<ALVITIA.Native.Interfaces.IPermissionKPITracker>());
            _app.DependencyLocator = locator;
            _app.NotEnoughFundsHelper = Proxy<ALVITIA.Wallets.WalletSDK.Interfaces.INotEnoughFundsHelper>(answer: fundsAnswer);
            NewSlip(_app.BetSlipApiClient, Proxy<IBettingPermissionsModule>());
        }

        [Fact]
        public async Task ASingleAndAParlayArePlacedAndListedInTheBetHistory()
        {
            PreparePlacement();
            _slip.ProposeAddition(Pick("1002", 2.50m));
            _slip.ProposeAddition(Pick("1003", 3.00m));
            var single = _slip.BetSlipBindingContext.SingleBets[0];
            var parlay = _slip.BetSlipBindingContext.ParlayBet;
            single.SlipBetViewModel.InputStake.SetInputText("10");
            parlay.SlipParlayViewModel.InputStake.SetInputText("5");

            var bets = BetSlipStateUtil.GeneratePlaceBetRequests(new List<ALVITIA.Betting.ViewModels.SlipSingleBetContainerViewModel> { single },
                parlay, null, null, OddsChangeBehaviorEnum.AcceptAllOddsChanges);
            _slip.PlaceBetsAction(bets, _slip.BetSlipBindingContext.PlaceBetButton);

            for (var waited = 0; _backend.WagerBalance != 85m && waited < 100; waited++)
                await Task.Delay(50);
            Assert.Equal(85m, _backend.WagerBalance);
            var history = new ALVITIA.Betting.Api.Shelby.ShelbyPushApiClient(null, _engine, null);
            var open = await history.GetBets(10, ALVITIA.Betting.Api.Bookie.BetHistoryType.unsettled);
            Assert.Equal(new decimal?[] { 5m, 10m }, open.Result.Bets.Select(bet => bet.Stake).OrderBy(stake => stake));
            // Once the parlay is settled won, the settled history lists it with its returns.
            _backend.WagerResults[open.Result.Bets.Single(bet => bet.Stake == 5m).BetId] = "won";
            var won = (await history.GetBets(10, ALVITIA.Betting.Api.Bookie.BetHistoryType.settled)).Result.Bets.Single();
            Assert.Equal((ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Won, 37.5m), (won.SettlementStatus, won.Returns));
        }

        [Fact]
        public void ABoostShowsHowMuchItRaisesTheWinnings()
        {
            _slip.ProposeAddition(Pick("1002", 2.50m));
            var odds = (ALVITIA.Betting.ViewModels.SlipOddsViewModel)_slip.BetSlipBindingContext.SingleBets[0].GetSlipSingle().SlipOdds;
            Assert.Equal(0, odds.BetBoostPercentage);
            odds.ApplyOddsBoost(2.65m, "+165");
            Assert.Equal(10, odds.BetBoostPercentage);
        }
    }
}
