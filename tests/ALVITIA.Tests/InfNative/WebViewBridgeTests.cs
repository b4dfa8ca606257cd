using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.InfNative
{
    public class WebViewBridgeTests
    {
        public class BetSlip
        {
            public string OutcomeId { get; set; }
            public decimal Stake { get; set; }
        }

        private class AppInformation : IAppInformation
        {
            public string AppVersion => "5.1";
            public int Build => 51;
        }

        private class DeviceInfoProvider : IDeviceInfoProvider
        {
            public DeviceInfo DeviceInfo { get; } = new DeviceInfo { DeviceModel = "Pixel", SystemName = "Android" };
        }

        [Fact]
        public void RegisteredCallbackReceivesTheJsCallAndUnknownCallsAreTracked()
        {
            StubPlatform.Init();
            var tracked = new List<string>();
            var locator = new DependencyLocator();
            WebViewModule.InitializeInstance(locator, (name, props) => tracked.Add((string)props["message"]),
                () => "NJ", () => "sportsbook", () => "nj", null, null);
            locator.RegisterSingle<IAppInformation, AppInformation>();
            locator.RegisterSingle<IDeviceInfoProvider, DeviceInfoProvider>();

            var webView = StubPlatform.Invoke(() => locator.Get<DKWebViewFactory>().CreateInstance());
            BetSlip received = null;
            webView.RegisterNativeCallback<BetSlip>("addToBetSlip", slip => received = slip);

            webView.InvokeAction(new JsToNativeCall { Name = "addToBetSlip", PayloadJson = "{\"outcomeId\":\"o-9\",\"stake\":2.5}" });
            webView.InvokeAction(new JsToNativeCall { Name = "removeFromBetSlip", PayloadJson = "{}" });
            StubPlatform.WaitIdle();

            Assert.Equal("o-9", received.OutcomeId);
            Assert.Equal(2.5m, received.Stake);
            Assert.Contains(tracked, m => m.StartsWith("No JavaScript Handler registered for call with name removeFromBetSlip"));
            var declaration = webView.AppHostProvider.GetAppHost(webView).GetAsGlobalJavascriptDeclaration();
            Assert.StartsWith("window.dkAppContext = {\"contractVersion\":\"1.2.0\",\"name\":\"sportsbook\",\"version\":\"5.1\"", declaration);
            Assert.Contains("\"userData\":{\"geolocation\":\"NJ\",\"siteExperience\":\"nj\"}", declaration);
        }
    }
}
