using System;
using System.Threading;
using ALVITIA.Backend;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class AppStartTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public void TheAppStartsOnItsStoredEnvironmentAndLoadsTheProductConfigFromIt()
        {
            // The brand config the platform hands in (first one wins in the process).
            BrandConfigUtility.InitializeBrandConfig("{\"Urls\":{\"DomainProd\":\"example\"}}");
            ProductConfigurationModule.ProductConfigApiEndpoint = _backend.BaseUri + "productconfig/productconfigs.json";
            ProductConfigurationModule.DefaultSiteExperience = "US-NJ-SB";
            _backend.SiteExperiences["US-NJ-SB"].SiteName = "Seeded Jersey";
            var root = _backend.BaseUri.ToString();

            StubPlatform.Init();
            var app = StubPlatform.Invoke(() => new App(locator =>
                locator.Get<IAppStorage>().SetSetting(AppStorageSettingKey.NetworkConfiguration, new NetworkEngineConfiguration(root, root, root))));
            var page = new PageDriver(app).Start();

            Assert.Contains("LoadingSplashScreen", page);
            var engine = (GamingNetworkEngine)App.DependencyLocator.Get<IGamingNetworkEngine>();
            Assert.Equal(_backend.BaseUri, engine.SportsbookApi.BaseUri);
            for (var i = 0; i < 100 && ProductConfigurationModule.ActiveProductConfig?.SiteName != "Seeded Jersey"; i++)
                Thread.Sleep(50);
            Assert.Equal("Seeded Jersey", ProductConfigurationModule.ActiveProductConfig?.SiteName);
            Assert.Contains("GET /productconfig/productconfigs.json", _backend.Received);
        }
    }
}
