using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Tests.Analytics;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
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
            app.Driver.Tap("Login button");

            JObject TierChange() => _fixture.Server.Records.Select(record => JObject.Parse(record.Text))
                .FirstOrDefault(e => (string)e["dk_etsdk_appId"] == appId && (string)e["dk_etsdk_event"] == "LoyaltyStatusTierChanged");
            Assert.True(await HeaderTests.Eventually(() => TierChange() != null));
            Assert.Equal("Silver", (string)TierChange()["CurrentTier"]);
        }
    }
}
