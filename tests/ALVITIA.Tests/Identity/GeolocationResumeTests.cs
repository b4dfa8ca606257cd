using System;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The gaming app's geolocation clearance refresh stops while the app sleeps and is due again
    /// when it resumes.
    /// </summary>
    public class GeolocationResumeTests
    {
        [Fact]
        public async Task AClearanceThatFellDueWhileAsleepIsRefreshedOnResume()
        {
            using var app = new GamingAppOnBackend();
            // The refresh falls due 2 s after the check (the clearance's buffer is 60 s).
            app.Backend.GeoClearanceLifetime = TimeSpan.FromSeconds(62);
            app.Driver.Start();
            await app.Get<IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            var module = app.Get<IGeoLocationModule>();
            await module.BeginGeoLocationChecking("Test", forceCheck: true);
            var refreshes = 0;
            app.Get<IGeoLocationTaskScheduler>().RefreshNeededForGch += (sender, e) => refreshes++;

            StubPlatform.Invoke(() => app.App.SendSleep());
            await Task.Delay(2500);
            Assert.Equal(0, refreshes);

            app.Backend.GeoClearanceLifetime = TimeSpan.FromMinutes(10);
            StubPlatform.Invoke(() => app.App.SendResume());
            Assert.True(await HeaderTests.Eventually(() => refreshes == 1));

            // The refresh's check (joined here) schedules the next one; sleeping stops it.
            await module.ForceRefreshGeoLocationAsync("Test");
            StubPlatform.Invoke(() => app.App.SendSleep());
        }
    }
}
