using System;
using System.Collections.Generic;
using ALVITIA.Casino.Android.Utilities;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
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
        private sealed class AppContext : ContextWrapper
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

        [Fact]
        public void BrazeEventsLoggedWhileTrackingIsOffAreSentWhenItTurnsOn()
        {
            NativeApp.InitializeInstance(new DependencyLocator(), () => "US-NJ");
            var context = new AppContext();
            var service = new DroidBrazeService(context);
            var braze = Com.Braze.Braze.GetInstance(context);

            service.TurnBrazeTrackingOff();
            service.LogCustomEvent("DepositMade", new Dictionary<string, object> { { "amount", 25 }, { "currencyCode", "EUR" }, { "when", DateTime.UtcNow } });
            var whileOff = braze.LoggedEvents.Count;
            service.TurnBrazeTrackingOn();

            Assert.Equal(0, whileOff);
            var (name, properties) = Assert.Single(braze.LoggedEvents);
            Assert.Equal("DepositMade", name);
            Assert.Equal("25", properties.Properties["amount"]);
            Assert.Equal("EUR", properties.Properties["currencyCode"]);
            Assert.Equal(true, properties.Properties["isGooglePlayVersion"]);
            Assert.False(properties.Properties.ContainsKey("when"));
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
