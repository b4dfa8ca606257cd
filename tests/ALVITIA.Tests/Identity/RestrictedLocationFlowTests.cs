using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Sportsbook.Location;
using ALVITIA.Sportsbook.Location.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    [Collection("IdentityUi")]
    public class RestrictedLocationFlowTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task PopupShowsWhyTheLocationIsRestrictedAndARecheckVerifiesItOnlyOnceInFifteenSeconds()
        {
            StubPlatform.Init();
            var application = StubPlatform.Invoke(() => new Application { MainPage = new ContentPage { Title = "Deposit" } });
            var driver = new PageDriver(application);
            driver.Start();
            var device = new StandInGeoLocationClient { Location = null };
            var navigation = new NavigationContext();
            var locator = GeolocationModuleTests.JoinLocationModule(_app, device, navigation);
            var module = locator.Get<IGeoLocationModule>();
            var flow = new RestrictedLocationFlow(module, locator.Get<IGchModelBuilder>(), navigation,
                locator.Get<ILocationAnalyticsTracker>(), locator.Get<IAppStorage>(), locator.Get<IXamarinTracker>());
            RestrictedLocationViewModel Popup() => StubPlatform.Invoke(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext as RestrictedLocationViewModel);
            // Started off the main thread, so showing the page does not wait for the user's answer.
            async Task<Task<RestrictedLocationStatus>> Start()
            {
                var started = Task.Run(() => flow.StartAsync(module.CurrentGeolocationContextRestrictedReason, _app.Server.BaseUri.ToString(), "Deposit", shouldShowActiveLocationCheck: true));
                for (var i = 0; i < 100 && Popup() == null; i++)
                    await Task.Delay(50);
                return started;
            }

            await module.BeginGeoLocationChecking("Deposit");
            var result = await Start();
            Assert.Contains("not enough information to locate the device", driver.Show());
            Assert.Equal("NotEnoughInformation", Popup().LocationFailureReason);

            device.Location = "US-NJ";
            var verifies = GeolocationModuleTests.Verifies(_app);
            StubPlatform.Invoke(() => Popup().RecheckLocationCommand.Execute(null));
            Assert.Equal(RestrictedLocationStatus.Verified, await result.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.Equal(verifies + 1, GeolocationModuleTests.Verifies(_app));
            Assert.Empty(StubPlatform.Invoke(() => PopupNavigation.Instance.PopupStack));

            device.Location = null;
            await module.ForceRefreshGeoLocationAsync("Deposit");
            var again = await Start();
            verifies = GeolocationModuleTests.Verifies(_app);
            StubPlatform.Invoke(() => Popup().RecheckLocationCommand.Execute(null));
            Assert.Contains("We are having some trouble checking your update.", driver.Show());
            Assert.Equal(verifies, GeolocationModuleTests.Verifies(_app));
            Assert.False(again.IsCompleted);
        }
    }
}
