using System;
using System.Collections.Generic;
using ALVITIA.Casino.Android.Utilities;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Droid;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using FendeFen.EventTracker.DependencyServices;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using FendeFen.EventTracker.Droid.DependencyServices;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidServicesTests
    {
        // The device's package manager, answering the manifest's meta-data of a Play Store build.
        private sealed class PlayStoreActivity : MainActivityTests.LaunchedActivity
        {
            public override PackageManager PackageManager { get; } = new Packages();
            public override string PackageName => "com.droid.test";
        }

        private sealed class Packages : PackageManager
        {
            public Packages() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
            public override PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => throw new NotSupportedException();
            public override ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
            {
                var metaData = new Bundle();
                metaData.PutBoolean("isPlayStoreVersion", true);
                return new ApplicationInfo { MetaData = metaData };
            }
        }

        /// <summary>
        /// The Android app's Braze service holds back what is logged while tracking is off, and
        /// sends it, with the device's verified region, once it turns on.
        /// </summary>
        [Fact]
        public async Task BrazeEventsLoggedWhileTrackingIsOffAreSentWhenItTurnsOn()
        {
            var app = MainActivityTests.OnBackend(() => new PlayStoreActivity());
            try
            {
                ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
                await app.Get<IGeoLocationModule>().ForceRefreshGeoLocationAsync("Test");
                var service = Assert.IsType<DroidBrazeService>(app.Get<IBrazeService>());
                var braze = Com.Braze.Braze.GetInstance(MainActivity.Instance);
                int Deposits() { lock (braze.LoggedEvents) return braze.LoggedEvents.Count(e => e.Name == "DepositMade"); }

                service.TurnBrazeTrackingOff();
                service.LogCustomEvent("DepositMade", new Dictionary<string, object> { { "amount", 25 }, { "currencyCode", "EUR" }, { "when", DateTime.UtcNow } });
                var whileOff = Deposits();
                service.TurnBrazeTrackingOn();

                Assert.Equal(0, whileOff);
                Assert.Equal(1, Deposits());
                var properties = braze.LoggedEvents.Single(e => e.Name == "DepositMade").Properties;
                Assert.Equal("25", properties.Properties["amount"]);
                Assert.Equal("EUR", properties.Properties["currencyCode"]);
                Assert.Equal("US-NJ", properties.Properties["user_geo_location"]);
                Assert.Equal(true, properties.Properties["isGooglePlayVersion"]);
                Assert.False(properties.Properties.ContainsKey("when"));
            }
            finally
            {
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
