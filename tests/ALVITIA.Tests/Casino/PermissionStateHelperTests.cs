using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Native.Misc;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The gate the casino's game launch and the pools take (the app's permission state helper):
    /// a signed-out user who doesn't sign in is refused; a user who signs in and whose location is
    /// not yet verified is geolocated, and with the play permission may go on.
    /// </summary>
    public class PermissionStateHelperTests
    {
        [Fact]
        public async Task AnActionNeedsASignedInUserAndGeolocatesAnUnverifiedOne()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var helper = app.Get<PermissionStateHelper>();
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";

            var signedOut = helper.GetState(PermissionType.Casino);
            var refused = await helper.IsUserActionPermitted(PermissionState.Full, "Test");
            app.Credentials = ("demo", "Passw0rd1");
            var permitted = await helper.IsUserActionPermitted(PermissionState.NotLoggedInWarning, "Test", type: PermissionType.Casino);

            Assert.Equal(PermissionState.NotLoggedInWarning, signedOut);
            Assert.False(refused);
            Assert.True(permitted);
            Assert.Equal(PermissionState.Full, helper.GetState(PermissionType.Casino));
            Assert.Equal(GeolocationContext.VerifiedLocation, app.Get<IGeoLocationModule>().CurrentGeolocationStatus.Context);
            Assert.Contains("POST /geolocations/v2/geolocations/verify", app.Backend.Received.ToArray());
        }
    }
}
