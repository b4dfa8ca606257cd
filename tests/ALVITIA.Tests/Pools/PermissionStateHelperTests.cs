using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The gate a pool's card takes (the app's permission state helper), tapped by a signed-out
    /// user: a sign-in the user cancels opens nothing; a user who signs in is geolocated, and with
    /// the play permission the pool's picks open.
    /// </summary>
    public class PermissionStateHelperTests
    {
        [Fact]
        public async Task AnActionNeedsASignedInUserAndGeolocatesAnUnverifiedOne()
        {
            using var app = await PoolsOnApp.Start();
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"NBA Free Night\"")), app.Driver.Show());

            app.Driver.Tap("NBA Free Night");
            await Task.Delay(500);
            Assert.IsType<LobbyPage>(app.Driver.CurrentPage);
            Assert.DoesNotContain("POST /geolocations/v2/geolocations/verify", app.Backend.Received.ToArray());

            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("NBA Free Night");

            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is PicksPage), app.Driver.Show());
            Assert.Equal(GeolocationContext.VerifiedLocation, app.Get<IGeoLocationModule>().CurrentGeolocationStatus.Context);
            Assert.Contains("POST /geolocations/v2/geolocations/verify", app.Backend.Received.ToArray());
        }
    }
}
