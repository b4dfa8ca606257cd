using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Betting.Api.Shelby;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Betting.MyBetsV2.ViewModels;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Betting.Api.Social;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class MyBetsV2Tests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        private static T Fake<T>() => DispatchProxy.Create<T, MyBetsTests.Host>();

        [Fact]
        public async Task MyBetsListsTheBetsPushedOverTheBetHistorySocket()
        {
            StubPlatform.Init();
            ALVITIA.Tests.Native.TestBrand.Ensure();
            var engine = ALVITIA.Tests.Native.TestGamingNetworkEngine.At(_backend.BaseUri);
            ProductConfigurationModule.ActiveProductConfig = new ProductConfiguration { EnterpriseSafeHarborBaseWebSocketUrl = _backend.BaseUri.ToString().Replace("http", "ws") };
            var wager = new WagerApiClient(engine, null);
            await wager.PlaceBets(new PlaceBetRequest
            {
                Selections = new[] { new Selection { Id = "1002" }, new Selection { Id = "1003" } },
                Bets = new[] { new Bet { Type = "Combo", Stake = 4m } },
            });
            var locator = new ALVITIA.Inf.Native.ServiceLocator.DependencyLocator();
            locator.RegisterSingle<ALVITIA.Inf.Native.Interfaces.INavigationContext>(Fake<IGamingNavigationContext>());
            locator.RegisterSingle<ALVITIA.Betting.Navigators.IBetSlipNavigator>(Fake<ALVITIA.Betting.Navigators.IBetSlipNavigator>());
            var app = ALVITIA.Betting.BettingApp.InitializeInstance(locator);
            app.FeatureManagerHelper = Fake<ALVITIA.Betting.IBettingFeatureManagerHelper>();
            app.AppStorage = new OddsFormatTests.MemoryStorage();
            var auth = Fake<IAuthenticationModule>();
            var context = new MyBetsAnalyticContext();
            var socket = new ShelbyPushWebSocketClient(Fake<INetworkMonitor>(), new ShelbyWebSocketConfiguration(), Fake<IXamarinTracker>(), auth, Fake<IEnterpriseJWTProvider>());
            var bets = new MyBetsService(auth, Fake<IGamingNavigationContext>());
            var api = new MyBetsApiService(null, socket, new OddsFormatTests.MemoryStorage(), auth, context);
            var content = new MyBetsContentModel(bets, api,
                new CashOutUpdatesService(Fake<IEnterpriseCashoutInformationClient>(), auth),
                new CashOutService(Fake<IEnterpriseCashoutOperationsClient>(), Fake<IEnterpriseCashoutInformationClient>(), wager, Fake<INotEnoughFundsHelper>(), auth),
                new CashOutLocalisationService(), Fake<IMyBetsShareService>(), Fake<ITeamLogoService>(), new ScoreInfoProvider(), context, new TimeTickService(1000), Fake<INetworkMonitor>());
            var viewModel = new MyBetsViewModel(new MyBetsModel(content, new MyBetsSocialModel(bets, Fake<ISocialService>()), auth, bets, Fake<IAnalyticEventHandler>(), context),
                Fake<ISliderGamesButtonMyBetsViewModel>());

            viewModel.OnAppear();
            for (var i = 0; i < 100 && viewModel.Content?.Bets?.Any() != true; i++)
                await Task.Delay(100);

            var bet = Assert.Single(viewModel.Content.Bets);
            Assert.Equal(2, bet.BetsInfo.Count());
            Assert.True(bet.BetsInfo.All(leg => leg.IsConnected));
            Assert.NotNull(bet.CashOutViewModel);
            viewModel.Dispose();
        }
    }
}
