using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Utilities;
using ALVITIA.Tests.Analytics;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.InfNative
{
    [Collection("Analytics")]
    public class WebViewBridgeTests
    {
        public class BetSlip
        {
            public string OutcomeId { get; set; }
            public decimal Stake { get; set; }
        }

        private readonly StreamServerFixture _fixture;

        public WebViewBridgeTests(StreamServerFixture fixture) => _fixture = fixture;

        /// <summary>
        /// A web view of the started app hands a JS call to its registered callback, tracks a call
        /// nothing handles, and tells the page the app's name, version and site experience.
        /// </summary>
        [Fact]
        public async Task RegisteredCallbackReceivesTheJsCallAndUnknownCallsAreTracked()
        {
            using var app = new GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            var webView = StubPlatform.Invoke(() => app.Get<DKWebViewFactory>().CreateInstance());
            BetSlip received = null;
            webView.RegisterNativeCallback<BetSlip>("addToBetSlip", slip => received = slip);

            webView.InvokeAction(new JsToNativeCall { Name = "addToBetSlip", PayloadJson = "{\"outcomeId\":\"o-9\",\"stake\":2.5}" });
            webView.InvokeAction(new JsToNativeCall { Name = "removeFromBetSlip", PayloadJson = "{}" });
            StubPlatform.WaitIdle();

            Assert.Equal(("o-9", 2.5m), (received.OutcomeId, received.Stake));
            Assert.True(await Eventually.True(() => _fixture.EventsOf(appId, 0).Any(e =>
                ((string)e["message"])?.StartsWith("No JavaScript Handler registered for call with name removeFromBetSlip") == true)));
            var declaration = webView.AppHostProvider.GetAppHost(webView).GetAsGlobalJavascriptDeclaration();
            Assert.StartsWith("window.dkAppContext = {\"contractVersion\":\"1.2.0\",\"name\":\"gaming\",\"version\":\"" + app.Get<IAppInformation>().AppVersion + "\"", declaration);
            Assert.Contains("\"siteExperience\":\"US-NJ-SB\"", declaration);
        }
    }
}
