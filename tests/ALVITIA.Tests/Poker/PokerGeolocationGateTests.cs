using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Poker.Services;
using ALVITIA.Sportsbook.Location;
using ALVITIA.Tests.Identity;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    [Collection("Poker")]
    public class PokerGeolocationGateTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();

        public void Dispose()
        {
            PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
            _app.Dispose();
        }

        [Fact]
        public async Task PlayNeedsLocationPermissionAndAVerifiedLocationAndAnAcknowledgedRestrictionKeepsItClosed()
        {
            StubPlatform.Init();
            var application = StubPlatform.Invoke(() => new Application { MainPage = new ContentPage { Title = "Poker" } });
            var driver = new PageDriver(application);
            driver.Start();
            var device = new StandInGeoLocationClient { Location = null };
            var navigation = new NavigationContext();
            var locator = GeolocationModuleTests.JoinLocationModule(_app, device, navigation);
            var module = locator.Get<IGeoLocationModule>();
            var flow = new RestrictedLocationFlow(module, locator.Get<IGchModelBuilder>(), navigation,
                locator.Get<ILocationAnalyticsTracker>(), locator.Get<IAppStorage>(), locator.Get<IXamarinTracker>());
            var gate = new GeolocationService(module, flow, PokerBackendEngine.Create(_app.Server.BaseUri));

            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Denied;
            Assert.False(await gate.StartAsync());

            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
            await module.BeginGeoLocationChecking("Poker");
            var open = Task.Run(() => gate.StartAsync());
            for (var i = 0; i < 100 && StubPlatform.Invoke(() => PopupNavigation.Instance.PopupStack.Count) == 0; i++)
                await Task.Delay(50);
            driver.Tap("RestrictedLocationActionButton");
            Assert.False(await open.WaitAsync(TimeSpan.FromSeconds(5)));

            device.Location = "US-NJ";
            await module.ForceRefreshGeoLocationAsync("Poker");
            Assert.True(await gate.StartAsync());
        }
    }
}
