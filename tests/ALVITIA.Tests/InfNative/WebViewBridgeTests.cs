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
        private readonly StreamServerFixture _fixture;

        public WebViewBridgeTests(StreamServerFixture fixture) => _fixture = fixture;

        /// <summary>
        /// The poker lobby's web view (the home page's poker product) tracks a call nothing
        /// handles, and tells the page the app's name, version and site experience (a call its
        /// page's own callbacks handle: PokerGameCoordinatorTests; the deposit page's, HeaderTests).
        /// </summary>
        [Fact]
        public async Task UnknownCallsAreTrackedAndThePageIsToldTheApp()
        {
            using var app = new GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/multi_prod/poker");
            BaseWebView webView = null;
            Assert.True(await Eventually.True(() => (webView = StubPlatform.Invoke(() => ((app.Driver.CurrentPage as ALVITIA.Gaming.Pages.SportsbookHomePage)?.HomepageContent as ALVITIA.Gaming.Views.PokerView)?.WebView)) != null), app.Driver.Show());
            // The lobby page's script makes a call the app has no handler for.
            app.Driver.Execute("call removeFromBetSlip");

            Assert.True(await Eventually.True(() => _fixture.EventsOf(appId, 0).Any(e =>
                ((string)e["message"])?.StartsWith("No JavaScript Handler registered for call with name removeFromBetSlip") == true)));
            var declaration = webView.AppHostProvider.GetAppHost(webView).GetAsGlobalJavascriptDeclaration();
            Assert.StartsWith("window.dkAppContext = {\"contractVersion\":\"1.2.0\",\"name\":\"gaming\",\"version\":\"" + app.Get<IAppInformation>().AppVersion + "\"", declaration);
            Assert.Contains("\"siteExperience\":\"US-NJ-SB\"", declaration);
        }
    }
}
