using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Location.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    [Collection("IdentityUi")]
    public class GeolocationModuleTests : IDisposable
    {
        private readonly ALVITIA.Tests.Gaming.GamingAppOnBackend _app = new ALVITIA.Tests.Gaming.GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };

        public void Dispose() => _app.Dispose();

        private int Verifies() => _app.Backend.Received.ToArray().Count(r => r == "POST /geolocations/v2/geolocations/verify");

        /// <summary>
        /// A located player's sign-in verifies the location; the check refreshes itself before the
        /// clearance expires (a player the device can't locate: UserSessionTests).
        /// </summary>
        [Fact]
        public async Task ALocatedSignInIsVerifiedAndRefreshedBeforeTheClearanceExpires()
        {
            // The gaming app's location module on the host's device stand-in.
            var module = _app.Get<IGeoLocationModule>();
            ((StandInGeoLocationClient)_app.Get<IGeoLocationClient>()).Location = "US-NJ";
            // A clearance of 62 s with the server's 60 s buffer: the refresh is due about 2 s in.
            _app.Backend.GeoClearanceLifetime = TimeSpan.FromSeconds(62);
            _app.Driver.Start();

            _app.Driver.Tap("Login button");
            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => module.CurrentGeolocationStatus.Context == GeolocationContext.Verified));
            var verifies = Verifies();
            _app.Backend.GeoClearanceLifetime = TimeSpan.FromMinutes(10);
            Assert.Equal("US-NJ", module.Location);
            Assert.True(module.HasUnExpiredGCH);

            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => Verifies() == verifies + 1));
            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => module.CurrentGeolocationStatus.Context == GeolocationContext.Verified));
        }
    }
}
