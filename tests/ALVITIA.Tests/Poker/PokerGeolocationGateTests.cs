using System;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Gaming;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    /// <summary>The poker part's location gate as the gaming app the host starts joins it, on the host's device stand-ins.</summary>
    [Collection("Poker")]
    public class PokerGeolocationGateTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();

        public void Dispose()
        {
            PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
            _app.Dispose();
        }

        /// <summary>
        /// The gate the poker view runs when the player signs in or out: without the location
        /// permission it refuses without asking; a signed-in player the device can't locate gets
        /// the restricted-location popup, which keeps play closed once acknowledged and opens it
        /// once a recheck verifies the location.
        /// </summary>
        [Fact]
        public async Task PlayNeedsLocationPermissionAndAVerifiedLocationAndAnAcknowledgedRestrictionKeepsItClosed()
        {
            _app.Driver.Start();
            var device = (StandInGeoLocationClient)_app.Get<IGeoLocationClient>();
            device.Location = null;
            var module = _app.Get<IGeoLocationModule>();
            var gate = _app.Get<IGeolocationService>();
            async Task<Task<bool>> Open()
            {
                var open = Task.Run(() => gate.StartAsync());
                Assert.True(await HeaderTests.Eventually(() => _app.Driver.ShowNow().Contains("[RestrictedLocationActionButton]")), _app.Driver.Show());
                return open;
            }

            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Denied;
            Assert.False(await gate.StartAsync());

            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
            _app.Credentials = ("demo", "Passw0rd1");
            _app.Driver.Tap("Login button");
            Assert.True(await HeaderTests.Eventually(() => module.CurrentGeolocationStatus.Context == GeolocationContext.Restricted));
            var acknowledged = await Open();
            _app.Driver.Tap("RestrictedLocationActionButton");
            Assert.False(await acknowledged.WaitAsync(TimeSpan.FromSeconds(5)));

            var rechecked = await Open();
            device.Location = "US-NJ";
            _app.Driver.Tap("recheck location");
            Assert.True(await rechecked.WaitAsync(TimeSpan.FromSeconds(10)));
        }
    }
}
