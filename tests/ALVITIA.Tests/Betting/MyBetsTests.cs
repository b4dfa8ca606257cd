using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting;
using BookieApiClient = ALVITIA.Betting.Api.Bookie.BookieApiClient;
using IBookieApiClient = ALVITIA.Betting.Api.Bookie.IBookieApiClient;
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.SportingEvents.Repositories;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class MyBetsTests : IDisposable
    {
        /// <summary>The host's parts My Bets calls into: the user is signed in; anything else answers the default.</summary>
        public class Host : DispatchProxy
        {
            /// <summary>The player session the bet placement module holds.</summary>
            public static string SessionId;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IAuthenticationModule.IsLoggedIn))
                    return true;
                if (targetMethod.Name == nameof(IPlaceBetModule.GetSessionId))
                    return SessionId;
                if (targetMethod.Name == nameof(IBettingFeatureManagerHelper.IsJsessionQueryParamEnabled))
                    return true;
                foreach (var parameter in targetMethod.GetParameters().Where(p => p.IsOut && p.ParameterType.GetElementType().IsValueType))
                    args[parameter.Position] = Activator.CreateInstance(parameter.ParameterType.GetElementType());
                var type = targetMethod.ReturnType;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                var isTask = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>);
                var result = isTask ? type.GetGenericArguments()[0] : type;
                var value = result.IsValueType && result != typeof(void) ? Activator.CreateInstance(result) : null;
                return isTask ? typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result).Invoke(null, new[] { value }) : value;
            }
        }

        private readonly BackendServer _backend = new BackendServer { WagerBalance = 100m }.Start();
        private readonly IGamingNetworkEngine _engine;

        private static T Fake<T>() => DispatchProxy.Create<T, Host>();

        public MyBetsTests()
        {
            StubPlatform.Init();
            StubPlatform.Invoke(() =>
            {
                var theme = new Xamarin.Forms.Application();
                foreach (var key in new[] { "MYBETS_CELL_PRIMARY_TXT", "MYBETS_CELL_SECONDARY_TXT", "MYBETS_SUCCESS_CASHOUT_BG" })
                    theme.Resources[key] = Xamarin.Forms.Color.Gray;
                Xamarin.Forms.Application.Current = theme;
            });
            ALVITIA.Tests.Native.TestBrand.Ensure();
            var gaming = _engine = ALVITIA.Tests.Native.TestGamingNetworkEngine.At(_backend.BaseUri);
            var locator = new DependencyLocator();
            var placeBet = Fake<IPlaceBetModule>();
            locator.RegisterSingle<INetworkEngine>(gaming);
            locator.RegisterSingle<INavigationContext>(Fake<IGamingNavigationContext>());
            locator.RegisterSingle<IEventPusherClient>(Fake<IEventPusherClient>());
            locator.RegisterSingle<IAuthenticationModule>(Fake<IAuthenticationModule>());
            locator.RegisterSingle<IPlaceBetModule>(placeBet);
            locator.RegisterSingle<IXamarinTracker>(Fake<IXamarinTracker>());
            locator.RegisterSingle<INotEnoughFundsHelper>(Fake<INotEnoughFundsHelper>());
            locator.RegisterSingle<IEnterpriseCashoutInformationClient>(Fake<IEnterpriseCashoutInformationClient>());
            locator.RegisterSingle<IEnterpriseCashoutOperationsClient>(Fake<IEnterpriseCashoutOperationsClient>());
            locator.RegisterSingle<ISliderGamesButtonMyBetsViewModel>(Fake<ISliderGamesButtonMyBetsViewModel>());
            locator.RegisterSingle<IWagerApiClient>(new WagerApiClient(gaming, null));
            locator.RegisterSingle<IBookieApiClient>(new BookieApiClient(gaming, null, null, placeBet, Fake<IAuthenticationModule>()));
            var app = BettingApp.InitializeInstance(locator);
            app.AppStorage = new OddsFormatTests.MemoryStorage();
            app.EventViewModelFactory = new EventViewModelFactory();
            app.FeatureManagerHelper = Fake<IBettingFeatureManagerHelper>();
            Host.SessionId = PlayerSession().GetAwaiter().GetResult();
        }

        public void Dispose() => _backend.Dispose();

        /// <summary>The bookie's history is the punter's: the demo user signs in, opens a play span and logs in to the player API with it.</summary>
        private async Task<string> PlayerSession()
        {
            using var http = new System.Net.Http.HttpClient { BaseAddress = _backend.BaseUri };
            System.Net.Http.StringContent Json(object body) => new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body));
            await http.PostAsync("users/v3/providers/mirilor/logins", Json(new { username = "demo", password = "Passw0rd1" }));
            var span = Newtonsoft.Json.Linq.JObject.Parse(await (await http.PostAsync("users/v1/playspans", Json(new { }))).Content.ReadAsStringAsync());
            var login = await http.PostAsync("player/api/v2/punter/login.json", Json(new { punterId = "uk-1001", ticket = (string)span.SelectToken("playSpan.clientKey") }));
            return (string)Newtonsoft.Json.Linq.JObject.Parse(await login.Content.ReadAsStringAsync())["sessionId"];
        }

        private async Task Place(decimal stake, params string[] ids)
        {
            await new WagerApiClient(_engine, null).PlaceBets(new PlaceBetRequest
            {
                Selections = ids.Select(id => new Selection { Id = id }).ToArray(),
                Bets = new[] { new Bet { Type = ids.Length > 1 ? "Combo" : "Single", Stake = stake } },
            });
        }

        [Fact]
        public async Task TheMyBetsPageListsTheOpenBetsWithTheirCashOutAndTheSettledTabTheSettledOnes()
        {
            await Place(4m, "1002", "1003");
            await Place(10m, "1001");
            _backend.WagerResults[_backend.WagerPurchases.Values.First()["bets"][0]["betId"].ToString()] = "won";
            _backend.WagerOffers["1001"] = 1.25m;

            var page = StubPlatform.Invoke(() => new MyBetsPageCV());
            var viewModel = (MyBetsPageViewModel)page.BindingContext;
            StubPlatform.Invoke(() => page.AndroidAppear());
            var all = await Rows(viewModel, 2);

            var starts = all.OfType<BetStartViewModel>().ToList();
            Assert.Equal(2, starts.Count);
            var single = starts.Single(s => s.BetViewModel is SingleBetViewModel).BetViewModel;
            Assert.True(single.CashoutViewModel.IsCashoutAvailable);
            Assert.Equal(15.28m, single.CashoutViewModel.CashoutAmount);
            Assert.Single(all.OfType<CashoutCellViewModel>());
            Assert.Null(starts.Single(s => s.BetViewModel is ParlayBetViewModel).BetViewModel.CashoutViewModel);

            StubPlatform.Invoke(() => viewModel.Tabs.SettledTab.SelectTab());
            var settled = await Rows(viewModel, 1);
            Assert.IsType<ParlayBetViewModel>(settled.OfType<BetStartViewModel>().Single().BetViewModel);
        }

        [Fact]
        public async Task TheLegacyMyBetsListShowsEachBetThroughItsCellsAndATapOnABetShowsItsLegs()
        {
            await Place(4m, "1002", "1003");
            await Place(10m, "1001");
            _backend.WagerOffers["1001"] = 1.25m;

            var page = StubPlatform.Invoke(() => new MyBetsPage());
            StubPlatform.Invoke(() => Xamarin.Forms.Application.Current.MainPage = page);
            var viewModel = (MyBetsPageViewModel)page.BindingContext;
            StubPlatform.Invoke(() => page.AndroidAppear());
            var starts = (await Rows(viewModel, 2)).OfType<BetStartViewModel>().Select(s => s.BetViewModel).ToList();
            var driver = new PageDriver(Xamarin.Forms.Application.Current);

            var shown = driver.Show();
            foreach (var bet in starts)
                Assert.Contains("label \"" + bet.PrimaryLabel + "\"", shown);
            var single = starts.OfType<SingleBetViewModel>().Single();
            Assert.Contains("button \"" + single.CashoutViewModel.ButtonText + "\" [my-bets-cashout-button]", shown);

            var parlay = starts.OfType<ParlayBetViewModel>().Single();
            shown = driver.Execute("tap " + parlay.PrimaryLabel);
            var legs = StubPlatform.Invoke(() => viewModel.ListOfBets.OfType<BetCenterViewModel>().ToList());
            Assert.Equal(2, legs.Count);
            foreach (var leg in legs)
                Assert.Contains("label \"" + leg.BetOutcomeViewModel.PrimaryLabel + "\"", shown);
            StubPlatform.Invoke(() => page.SendDisappearing());
        }

        private static async Task<List<BetViewModelWrapper>> Rows(MyBetsPageViewModel viewModel, int bets)
        {
            for (var i = 0; i < 100 && StubPlatform.Invoke(() => viewModel.ListOfBets.OfType<BetStartViewModel>().Count()) != bets; i++)
                await Task.Delay(100);
            return StubPlatform.Invoke(() => viewModel.ListOfBets.ToList());
        }
    }
}
