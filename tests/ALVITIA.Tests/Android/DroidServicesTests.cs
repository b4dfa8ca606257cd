using System;
using System.Collections.Generic;
using ALVITIA.Casino.Android.Utilities;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Droid;
using ALVITIA.Ident.Location.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidServicesTests
    {
        /// <summary>
        /// The signed-in Android app logs the pools lobby to Braze when the user opens it from the
        /// home feed's link, under the signed-in user and saying so, with
        /// the region its sign-in's location check verified and the Play Store flag its package's
        /// manifest gives (none: off). (The app logs nothing while Reset has tracking off, so
        /// nothing is held back to send.)
        /// </summary>
        [Fact]
        public async Task OpeningThePoolsLobbyLogsItToBrazeUnderTheSignedInUserWithTheVerifiedRegionAndThePlayStoreFlag()
        {
            Environment.SetEnvironmentVariable("ALVITIA_LOGIN", "demo:Passw0rd1");
            Environment.SetEnvironmentVariable("GEOLOCATION_STANDIN_LOCATION", "US-NJ");
            var app = MainActivityTests.OnBackend();
            try
            {
                app.Driver.Start();
                app.Driver.Tap("Login button");
                Assert.True(await Gaming.HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());
                // The sign-in's location check ends after the balance shows.
                Assert.True(await Gaming.HeaderTests.Eventually(() => app.Get<IGeoLocationModule>().Location != null));
                var braze = Com.Braze.Braze.GetInstance(MainActivity.Instance);
                Com.Braze.Models.Outgoing.BrazeProperties Lobby() { lock (braze.LoggedEvents) return braze.LoggedEvents.LastOrDefault(e => e.Name == "PoolsLobby").Properties; }

                // The home feed's Pools link (sb/multi_prod/pools).
                app.Driver.Tap("POOLS");

                Assert.True(await Gaming.HeaderTests.Eventually(() => Lobby() != null), app.Driver.Show());
                var properties = Lobby().Properties;
                Assert.Equal("US-NJ", properties["user_geo_location"]);
                Assert.Equal(false, properties["isGooglePlayVersion"]);
                Assert.Equal(true, properties["isLoggedIn"]);
                Assert.Equal(app.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().Identity.UserKey, braze.CurrentUserId);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALVITIA_LOGIN", null);
                Environment.SetEnvironmentVariable("GEOLOCATION_STANDIN_LOCATION", null);
                MainActivityTests.Stop(app);
            }
        }

        /// <summary>
        /// The native module's sign-in callback, registered again after the module unregistered
        /// it, hears the player sign in.
        /// </summary>
        [Fact]
        public async Task TheNativeModulesSignInCallbackRegisteredAgainHearsTheSignIn()
        {
            Environment.SetEnvironmentVariable("ALVITIA_LOGIN", "demo:Passw0rd1");
            var app = MainActivityTests.OnBackend();
            try
            {
                app.Driver.Start();
                var provider = app.Get<Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider>();
                var heard = new List<Java.Lang.Object>();
                Action<Java.Lang.Object> loggedIn = value => { lock (heard) heard.Add(value); };
                provider.RegisterLoggedInCallback(ALVITIA.Gaming.Droid.Xit.Renderers.Actions.KotlinActionUtils.Create(loggedIn));
                provider.UnregisterLoggedInCallback();
                provider.RegisterLoggedInCallback(ALVITIA.Gaming.Droid.Xit.Renderers.Actions.KotlinActionUtils.Create(loggedIn));

                app.Driver.Tap("Login button");

                Assert.True(await Gaming.HeaderTests.Eventually(() => { lock (heard) return heard.Any(value => value.ToString() == "true"); }), app.Driver.Show());
                GC.KeepAlive(loggedIn);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALVITIA_LOGIN", null);
                MainActivityTests.Stop(app);
            }
        }

        [Fact]
        public void ValuesHandedToTheNativeSdkComeBackAsTheyWere()
        {
            var guid = Guid.NewGuid();
            var values = new Dictionary<string, object> { { "name", "Roulette" }, { "seats", 7 }, { "live", true }, { "odds", 2.5 }, { "stake", 10.25m }, { "id", guid }, { "at", DateTime.UtcNow } };

            var back = values.ToJavaObjectCompatibleDictionary(null).ToCSharpObjectCompatibleDictionary(null);

            Assert.Equal("Roulette", back["name"]);
            Assert.Equal(7, back["seats"]);
            Assert.Equal(true, back["live"]);
            Assert.Equal(2.5, back["odds"]);
            Assert.Equal(10.25m, back["stake"]);
            Assert.Equal(guid.ToString(), back["id"]);
            Assert.Null(back["at"]);
        }
    }
}
