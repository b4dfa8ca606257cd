using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Poker;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    [Collection("IdentityUi")]
    public class GeolocationModuleTests : IDisposable
    {
        private readonly ALVITIA.Tests.Gaming.GamingAppOnBackend _app = new ALVITIA.Tests.Gaming.GamingAppOnBackend();

        public void Dispose() => _app.Dispose();

        private int Verifies() => _app.Backend.Received.ToArray().Count(r => r == "POST /geolocations/v2/geolocations/verify");

        [Fact]
        public async Task CheckEndsRestrictedWithTheReasonThenVerifiesAndRefreshesBeforeTheClearanceExpires()
        {
            // The gaming app's location module on the host's device stand-in.
            var module = _app.Get<IGeoLocationModule>();
            var device = (StandInGeoLocationClient)_app.Get<IGeoLocationClient>();
            device.Location = null;
            var contexts = new List<GeolocationContext>();
            module.GeolocationContextUpdated += (s, e) => { lock (contexts) contexts.Add(e.Context); };

            await module.BeginGeoLocationChecking("AppStart");
            Assert.Equal(GeolocationContext.Restricted, module.CurrentGeolocationStatus.Context);
            Assert.Equal(GeoLocationRestrictedReason.NotEnoughInformation, module.CurrentGeolocationContextRestrictedReason);
            Assert.Null(module.Location);

            // A clearance of 62 s with the server's 60 s buffer: the refresh is due about 2 s in.
            _app.Backend.GeoClearanceLifetime = TimeSpan.FromSeconds(62);
            device.Location = "US-NJ";
            await module.ForceRefreshGeoLocationAsync("Recheck");
            _app.Backend.GeoClearanceLifetime = TimeSpan.FromMinutes(10);
            Assert.Equal(GeolocationContext.Verified, module.CurrentGeolocationStatus.Context);
            Assert.Equal("US-NJ", module.Location);
            Assert.True(module.HasUnExpiredGCH);

            var verifies = Verifies();
            await module.VerifyGeoLocationAsync("Resume");
            Assert.Equal(verifies, Verifies());

            for (var i = 0; i < 100 && Verifies() == verifies; i++)
                await Task.Delay(50);
            Assert.Equal(verifies + 1, Verifies());
            Assert.Equal(new[] { GeolocationContext.CheckingLocation, GeolocationContext.Restricted, GeolocationContext.CheckingLocation, GeolocationContext.Verified, GeolocationContext.Verified },
                contexts.Take(5));
        }
    }
}
