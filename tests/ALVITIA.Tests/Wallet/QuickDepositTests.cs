using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Sports;
using ALVITIA.Wallets.WalletSDK;
using ALVITIA.Wallets.WalletSDK.Enums;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Pages;
using ALVITIA.Wallets.WalletSDK.Views.QuickDeposit;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Wallet
{
    /// <summary>
    /// The wallet SDK's quick deposit as the app opens it (WalletModule.ShowQuickDeposit), with the
    /// payments API on the backend stand-in and the dialog driven through the stand-in platform.
    /// </summary>
    public class QuickDepositTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose()
        {
            PopupNavigation.Instance.PopAllAsync().Wait();
            _backend.Dispose();
        }

        /// <summary>Answers every call with the return type's default.</summary>
        public class Quiet : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
        }

        /// <summary>The engine's clients with the session's jwe cookie, whose payload names the user.</summary>
        public class SessionClient : DispatchProxy, IApiCookieManager
        {
            public IApiClient Inner;
            public string Jwe;
            public string this[string name] => name == "jwe" ? Jwe : null;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_Cookies" ? this : targetMethod.Invoke(Inner, args);
        }

        public class SessionEngine : DispatchProxy
        {
            public IGamingNetworkEngine Inner;
            public IApiClient Client;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.ReturnType == typeof(IApiClient) ? Client : targetMethod.Invoke(Inner, args);
        }

        private class TestWalletConfiguration : AbstractWalletConfiguration
        {
            public override string AppName => "test";
            public override string EntrySource => "sportsbook";
            public override string NetworkConfigurationAppStorageSettingKey => "NetworkConfiguration";
            public override string ApiKey => "key";
            public override EventHandler<Uri> OpenWalletSdkDeeplink => null;
            public override DeeplinkURIs DeeplinkURIs => new DeeplinkURIs();
        }

        private static T Quietly<T>() where T : class => DispatchProxy.Create<T, Quiet>();

        private (WalletModule Module, PageDriver Driver) StartWallet(string userKey)
        {
            StubPlatform.Init();
            Application.Current = new Application { MainPage = new ContentPage { Title = "Home" } };

            var payload = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"uk\":\"" + userKey + "\"}")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var inner = SportsEngine.For(_backend.BaseUri);
            var client = DispatchProxy.Create<IApiClient, SessionClient>();
            ((SessionClient)(object)client).Inner = inner.Api;
            ((SessionClient)(object)client).Jwe = "e30." + payload + ".sig";
            var engine = DispatchProxy.Create<IGamingNetworkEngine, SessionEngine>();
            ((SessionEngine)(object)engine).Inner = inner;
            ((SessionEngine)(object)engine).Client = client;

            var locator = new DependencyLocator();
            locator.RegisterSingle(() => engine);
            NativeApp.InitializeInstance(locator, () => null);

            var module = new WalletModule(Quietly<IConfigureBaseWebView>(), new TestWalletConfiguration(), Quietly<INavigationContext>(), engine,
                Quietly<IWalletEventTracker>(), Quietly<IAppStorage>(), Quietly<IAuthenticationModule>(), Quietly<IFirebaseInformationRetriever>(),
                Quietly<IFinancialPlatformSDK>(), Quietly<IFinancialPlatformSDKTrackingService>());
            return (module, new PageDriver(Application.Current));
        }

        private static async Task<string> WaitFor(PageDriver driver, string text)
        {
            var shown = "";
            for (var i = 0; i < 100 && !shown.Contains(text); i++)
            {
                await Task.Delay(100);
                shown = driver.Show();
            }
            Assert.Contains(text, shown);
            return shown;
        }

        [Fact]
        public async Task StoredCardDepositNeedsItsCvvThenRaisesTheBalanceAndConfirms()
        {
            var (module, driver) = StartWallet("user-1");
            var result = StubPlatform.Invoke(() => module.ShowQuickDeposit());

            var dialog = await WaitFor(driver, "[DepositButton]");
            Assert.Contains("\"Add Funds\"", dialog);
            Assert.Contains("4242", dialog);
            Assert.Contains("[PaymentAmountOption-2]", dialog);

            driver.Tap("PaymentAmountOption-2");
            Assert.Contains("\"Enter CVV\" [DepositButton]", driver.Show());
            driver.Tap("DepositButton");
            await Task.Delay(300);
            Assert.DoesNotContain(_backend.Received, r => r.Contains("quickStoredCardPayment"));
            Assert.Equal(5m, _backend.WalletUsers["user-1"].Balance);

            driver.Execute("type CVVEntry 123");
            Assert.Contains("\"Deposit 100.00\" [DepositButton]", driver.Show());
            driver.Tap("DepositButton");

            var payment = await result.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(QuickDepositStatus.SuccessfulDeposit, payment.Status);
            Assert.Equal(100m, payment.WalletAmount);
            Assert.Equal(105m, _backend.WalletUsers["user-1"].Balance);
            var confirmation = await WaitFor(driver, "[DepositConfirmationHeader]");
            Assert.Contains("New balance: 105.00", confirmation);
        }

        [Fact]
        public async Task AWrongCvvShowsTheServersErrorAndARetryWithTheRightOneGoesThrough()
        {
            var (module, driver) = StartWallet("user-1");
            var result = StubPlatform.Invoke(() => module.ShowQuickDeposit());
            await WaitFor(driver, "[DepositButton]");

            driver.Execute("type CVVEntry 999");
            driver.Tap("DepositButton");
            var failed = await WaitFor(driver, "[ErrorBannerMessage]");
            Assert.Contains("PMT-401", failed);
            Assert.False(result.IsCompleted);
            Assert.Equal(5m, _backend.WalletUsers["user-1"].Balance);

            driver.Execute("type CVVEntry 123");
            driver.Tap("DepositButton");
            var payment = await result.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(QuickDepositStatus.SuccessfulDeposit, payment.Status);
            Assert.Equal(55m, _backend.WalletUsers["user-1"].Balance);
        }

        [Fact]
        public async Task WithoutAStoredCardTheSecureDepositWebFlowOpens()
        {
            _backend.WalletUsers["user-1"].CardToken = null;
            var (module, driver) = StartWallet("user-1");
            StubPlatform.Invoke(() => module.ShowQuickDeposit());

            for (var i = 0; i < 100 && !PopupNavigation.Instance.PopupStack.OfType<SecureDepositPopupPage>().Any(); i++)
                await Task.Delay(100);

            var page = PopupNavigation.Instance.PopupStack.OfType<SecureDepositPopupPage>().Single();
            var webView = page.FindByName<ContentView>("WebViewContent").Content as SecureDepositWebView;
            Assert.StartsWith(_backend.BaseUri + "app/deposit?version=6&appName=test&entrySource=sportsbook", webView.Uri);
            Assert.DoesNotContain(PopupNavigation.Instance.PopupStack, p => p is DialogPage);
        }
    }
}
