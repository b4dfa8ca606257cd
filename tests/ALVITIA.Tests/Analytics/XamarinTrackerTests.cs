using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Analytics
{
    [Collection("Analytics")]
    public class XamarinTrackerTests
    {
        private readonly StreamServerFixture _fixture;

        public XamarinTrackerTests(StreamServerFixture fixture) => _fixture = fixture;

        /// <summary>
        /// The gaming app's own tracker, which its start sets going on the brand's app id; the app's
        /// Button style has it track each tap, with the tracked properties of the button's view
        /// model: the restricted-location popup's button (a signed-in player the device can't
        /// locate) reports why the location failed.
        /// </summary>
        [Fact]
        public async Task ATappedButtonReportsTheTrackedPropertiesOfItsViewModel()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: ALVITIA.Native.Utilities.BrandConfigUtility.GetAppId(), environment: "Production");
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = null;
            app.Driver.Start();
            app.Driver.Tap("Login button");
            app.Driver.Tap("My Account");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("See why location failed button")), app.Driver.Show());
            app.Driver.Tap("See why location failed button");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("[RestrictedLocationActionButton]")), app.Driver.Show());

            app.Driver.Tap("RestrictedLocationActionButton");

            Assert.True(await HeaderTests.Eventually(() => _fixture.EventsOf(appId, 0).Any(e => (string)e["ElementId"] == "RestrictedLocationActionButton")));
            var tap = _fixture.EventsOf(appId, 0).Single(e => (string)e["ElementId"] == "RestrictedLocationActionButton");
            Assert.Equal("Tap", (string)tap["dk_etsdk_event"]);
            Assert.Equal("NotEnoughInformation", (string)tap["GeoLocationRestrictedReason"]);
            Assert.Equal("DialogPopupPage", (string)tap["PageName"]);
            Assert.Null(tap["LocationFailureReason"]);
        }
    }
}
