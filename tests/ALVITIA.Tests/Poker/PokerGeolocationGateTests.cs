using System;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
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

        [Fact]
        public async Task PlayNeedsLocationPermissionAndAVerifiedLocationAndAnAcknowledgedRestrictionKeepsItClosed()
        {
            _app.Driver.Start();
            var device = (StandInGeoLocationClient)_app.Get<IGeoLocationClient>();
            device.Location = null;
            var module = _app.Get<IGeoLocationModule>();
            var gate = _app.Get<IGeolocationService>();

            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Denied;
            Assert.False(await gate.StartAsync());

            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
            await module.BeginGeoLocationChecking("Poker");
            var open = Task.Run(() => gate.StartAsync());
            for (var i = 0; i < 100 && !_app.Driver.Show().Contains("[RestrictedLocationActionButton]"); i++)
                await Task.Delay(50);
            _app.Driver.Tap("RestrictedLocationActionButton");
            Assert.False(await open.WaitAsync(TimeSpan.FromSeconds(5)));

            device.Location = "US-NJ";
            await module.ForceRefreshGeoLocationAsync("Poker");
            Assert.True(await gate.StartAsync());
        }
    }
}
