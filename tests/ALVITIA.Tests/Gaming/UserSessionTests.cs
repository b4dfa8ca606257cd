using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Sportsbook.Location.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Platform.Stub;
using Xunit;
using static ALVITIA.Tests.Gaming.HeaderTests;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// Runs on its own: a request for a new play span goes to every started app still alive.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class UserSessionTests
    {
        /// <summary>
        /// Signing in from the header starts the session: a play span and a location check. Without
        /// a location the account page's strip opens the restricted-location popup with its reason
        /// (back closes it); a recheck with a location verifies it; signing out ends the session (a
        /// betting call's request for a new play span: MyBetsTests).
        /// </summary>
        [Fact]
        public async Task SigningInStartsTheSessionWithAPlaySpanAndALocationCheckAndSigningOutEndsIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var session = app.Get<IUserSessionModule>();
            var device = (StandInGeoLocationClient)app.Get<IGeoLocationClient>();
            device.Location = null;

            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => session.PlaySpanSessionMode == PlaySpanSessionMode.NormalSportsbook));
            Assert.Contains("POST /users/v1/playspans", app.Backend.Received);
            Assert.Contains("GET /geolocations/v2/licenses", app.Backend.Received);
            var location = app.Get<IGeoLocationModule>();
            Assert.True(await Eventually(() => location.CurrentGeolocationStatus.Context == GeolocationContext.RestrictedLocation));

            app.Driver.Tap("My Account");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("See why location failed button")), app.Driver.Show());
            RestrictedLocationViewModel Popup() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext as RestrictedLocationViewModel;
            app.Driver.Tap("See why location failed button");
            Assert.True(await Eventually(() => Popup() != null));
            Assert.Equal("NotEnoughInformation", StubPlatform.Invoke(() => Popup().LocationFailureReason));
            app.Driver.Execute("back");
            Assert.True(await Eventually(() => Popup() == null));

            app.Driver.Tap("See why location failed button");
            Assert.True(await Eventually(() => Popup() != null));
            device.Location = "US-NJ";
            app.Driver.Tap("recheck location");
            Assert.True(await Eventually(() => location.CurrentGeolocationStatus.Context == GeolocationContext.VerifiedLocation));
            Assert.True(await Eventually(() => Popup() == null));

            app.Driver.Tap("Log Out");
            Assert.True(await Eventually(() => session.PlaySpanSessionMode == PlaySpanSessionMode.Uninitalized), app.Driver.Show());
            Assert.False(MainTabbedPage.AccountBalanceViewModel.IsLoggedIn);
        }
    }
}
