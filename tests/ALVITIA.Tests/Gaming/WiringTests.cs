using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Analytics;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// Parts of the started app that only run once the app's start hands them on.
    /// </summary>
    public class ProductConfigDaemonWiringTests
    {
        /// <summary>
        /// The started app runs the product config daemon: a native modal appearing starts its
        /// next fetch at once (its own clock waits a minute), and one closing stops it.
        /// </summary>
        [Fact]
        public async Task TheStartedAppKeepsFetchingTheProductConfig()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            int Fetches() => app.Backend.Received.Count(request => request == "GET /productconfig/productconfigs.json");
            var atStart = Fetches();

            // GamingAppOnBackend's Dispose sends the closing one.
            SafeMessagingCenter.Send(Application.Current, MessagingCenterKeys.NativeModalWillAppear.ToString());
            Assert.True(await HeaderTests.Eventually(() => Fetches() > atStart));
        }
    }

    [Collection("Analytics")]
    public class RewardsStatusTrackingWiringTests
    {
        private readonly StreamServerFixture _fixture;

        public RewardsStatusTrackingWiringTests(StreamServerFixture fixture) => _fixture = fixture;

        /// <summary>
        /// Signing in a player with a loyalty tier (the backend's demo player is Silver) changes the
        /// rewards status module's tier, and the app's tracker sends the change.
        /// </summary>
        [Fact]
        public async Task ATierChangeReachesTheAppsTracker()
        {
            // The app's tracker works on the production environment's stream settings of its brand's app id.
            using var app = new GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: ALVITIA.Native.Utilities.BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();

            app.Credentials = ("demo", "Passw0rd1");
            StubPlatform.Invoke(() => MainTabbedPage.AccountBalanceViewModel.LogInCommand.Execute(null));

            JObject TierChange() => _fixture.Server.Records.Select(record => JObject.Parse(record.Text))
                .FirstOrDefault(e => (string)e["dk_etsdk_appId"] == appId && (string)e["dk_etsdk_event"] == "LoyaltyStatusTierChanged");
            Assert.True(await HeaderTests.Eventually(() => TierChange() != null));
            Assert.Equal("Silver", (string)TierChange()["CurrentTier"]);
        }
    }
}
