using System;
using ALVITIA.Backend;
using ALVITIA.Gaming;
using ALVITIA.AccountPlatform.StandIn;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools;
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

        /// <summary>
        /// What the user types into the sign-in screen; null cancels it.
        /// </summary>
        public (string User, string Password)? Credentials { get; set; }

        public GamingAppOnBackend()
        {
            // The brand config the platform hands in (the first one given wins in the process).
            BrandConfigUtility.InitializeBrandConfig("{\"BrandName\":\"Example\",\"AppId\":\"example-gaming\",\"DeeplinkFormat\":\"exampleapp\",\"ApplicationInitials\":\"sb\",\"Urls\":{\"DomainProd\":\"example\"}}");
            ProductConfigurationModule.ProductConfigApiEndpoint = Backend.BaseUri + "productconfig/productconfigs.json";
            ProductConfigurationModule.DefaultSiteExperience = "US-NJ-SB";
            var root = Backend.BaseUri.ToString();

            StubPlatform.Init();
            App = StubPlatform.Invoke(() => new App(locator =>
            {
                // What the platform hands in: the pools part, the device geolocation SDK, the marketing
                // events service (one that sends nothing) and the
                // account platform's sign-in (here it signs in with the credentials the test sets).
                PoolsApp.InitializeInstance(locator);
                locator.RegisterSingle<IGeoLocationClient>(() => new StandInGeoLocationClient());
                locator.RegisterSingle<FendeFen.EventTracker.DependencyServices.IBrazeService>(() => new ALVITIA.Storybook.Dependencies.StorybookBrazeService());
                // The device's tracer, Firebase jackpot feed, casino configuration and slider game host.
                locator.RegisterSingle<ALVITIA.Gaming.Interfaces.IMiriLorTracer>(() => new StandInMiriLorTracer());
                locator.RegisterSingle<ALVITIA.Native.Interfaces.IFirebaseJackpotModule>(() => new ALVITIA.Storybook.Dependencies.StorybookFirebaseJackpotModule());
                locator.RegisterSingle(System.Reflection.DispatchProxy.Create<ALVITIA.Casino.ICasinoConfiguration, Casino.CasinoStartTests.SignedInPlayer>());
                locator.RegisterSingle<Dorvitro.Hosting.IGameHost>(() => new ALVITIA.Casino.Coordinators.SliderGameHost());
                locator.RegisterSingle<ALVITIA.Native.Interfaces.IRemoteConfigUtility>(() => new ALVITIA.Host.HostRemoteConfigUtility());
                locator.RegisterSingle<IAccountPlatformSDK>(() => new StandInAccountPlatformSDK(async () =>
                {
                    if (Credentials == null)
                        return null;
                    var result = await locator.Get<IAuthenticationModule>().LoginAsync(Credentials.Value.User, Credentials.Value.Password);
                    return result.Response != null && result.Response.ErrorStatus == null;
                }));
                locator.Get<IAppStorage>().SetSetting(AppStorageSettingKey.NetworkConfiguration, new NetworkEngineConfiguration(root, root, root));
            }));
            Driver = new PageDriver(App);
        }

        public T Get<T>() where T : class => App.DependencyLocator.Get<T>();

        /// <summary>
        /// Hides the app's pages before the backend goes, so the loading pulses that run while
        /// their page is visible stop and don't keep later tests' main thread busy; the closing of a
        /// native modal stops the product config daemons' refreshes.
        /// </summary>
        public void Dispose()
        {
            StubPlatform.Invoke(() => PageDriver.HidePages(App.MainPage));
            ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Send<Xamarin.Forms.Application>(App, nameof(ALVITIA.Inf.Native.Misc.MessagingCenterKeys.NativeModalWillDisappear));
            Backend.Dispose();
        }
    }
}
