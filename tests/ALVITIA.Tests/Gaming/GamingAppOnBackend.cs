using System;
using ALVITIA.Backend;
using ALVITIA.Gaming;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Xamarin.Forms.Platform.Stub;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The gaming app started on the stand-in platform, its environment setting pointing at a
    /// backend replacement of its own.
    /// </summary>
    public sealed class GamingAppOnBackend : IDisposable
    {
        public BackendServer Backend { get; } = new BackendServer().Start();
        public App App { get; }
        public PageDriver Driver { get; }

        public GamingAppOnBackend()
        {
            // The brand config the platform hands in (the first one given wins in the process).
            BrandConfigUtility.InitializeBrandConfig("{\"Urls\":{\"DomainProd\":\"example\"}}");
            ProductConfigurationModule.ProductConfigApiEndpoint = Backend.BaseUri + "productconfig/productconfigs.json";
            ProductConfigurationModule.DefaultSiteExperience = "US-NJ-SB";
            var root = Backend.BaseUri.ToString();

            StubPlatform.Init();
            App = StubPlatform.Invoke(() => new App(locator =>
                locator.Get<IAppStorage>().SetSetting(AppStorageSettingKey.NetworkConfiguration, new NetworkEngineConfiguration(root, root, root))));
            Driver = new PageDriver(App);
        }

        public T Get<T>() where T : class => App.DependencyLocator.Get<T>();

        public void Dispose() => Backend.Dispose();
    }
}
