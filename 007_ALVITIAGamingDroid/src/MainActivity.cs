using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Droid.Logger;
using ALVITIA.Gaming.Droid.Networking;
using ALVITIA.Gaming.Droid.Xit;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Android;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Android;
using ALVITIA.Native.Android.Renderers;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Views;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.WebViewIntegration;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Dorvitro.Hosting;
using Dorvitro.Hosting.Android;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Droid.DependencyServices;

namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// The app's Android start: creates the gaming app (or reuses the running one) and registers the
    /// Android implementations of the interfaces the shared code calls.
    /// </summary>
    [Activity(Label = "ALVITIA", MainLauncher = true, LaunchMode = LaunchMode.SingleTop,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : ReusableFormsAppCompatActivity, IContextMenuManager
    {
        public static MainActivity Instance { get; private set; }

        private IList<IContextItem> _contextMenuItems = new List<IContextItem>();
        private readonly List<IContextMenuProvider> _contextMenuProviders = new List<IContextMenuProvider>();
        private RequestCameraOnFileChooserActivity _cameraOnFileChooser;
        private RequestFileOnFileChooserActivity _fileOnFileChooser;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Instance = this;
            base.OnCreate(savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            ALVITIA.Native.ImageLoading.ImageService.Instance = new ALVITIA.Native.Android.Glide.GlideImageService(this);
            ALVITIA.Native.Android.Glide.FFImageLoadingCleanup.Run();
            LoadApplication();
            _cameraOnFileChooser = new RequestCameraOnFileChooserActivity(App.DependencyLocator.Get<IXamarinTracker>());
            _fileOnFileChooser = new RequestFileOnFileChooserActivity(App.DependencyLocator.Get<IXamarinTracker>());
        }

        /// <summary>
        /// A result of another app's screen goes to the one that started it (the camera or the
        /// document picker of a web page's file chooser).
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (!ThirdPartyActivityWithResult.HandleResult(requestCode, resultCode, data))
                base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Hands the answers to permission requests to Xamarin.Essentials, whose requests wait for
        /// them. An answer to the location request that a web page's location prompt started also
        /// answers that page: WebViewDroidModule keeps its origin and callback until then.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            var callback = WebViewDroidModule.GeolocationCallback;
            var location = Enumerable.Range(0, Math.Min(permissions.Length, grantResults.Length))
                .Where(i => permissions[i] == Android.Manifest.Permission.AccessFineLocation || permissions[i] == Android.Manifest.Permission.AccessCoarseLocation)
                .ToList();
            if (callback != null && location.Count > 0)
            {
                WebViewDroidModule.GeolocationCallback = null;
                callback.Invoke(WebViewDroidModule.GeolocationOrigin, location.Any(i => grantResults[i] == Permission.Granted), false);
            }

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// The items of the context button tapped last; the menu lists them in order, each with its
        /// index as its id.
        /// </summary>
        public void UpdateContextMenuItems(IEnumerable<IContextItem> contextMenuItems) =>
            _contextMenuItems = contextMenuItems?.ToList() ?? new List<IContextItem>();

        /// <summary>
        /// The provider added last is the button that pushed the current items, so it gets the pick.
        /// </summary>
        public void AddContextMenuProvider(IContextMenuProvider contextMenuProvider)
        {
            _contextMenuProviders.Remove(contextMenuProvider);
            _contextMenuProviders.Add(contextMenuProvider);
        }

        public void RemoveContextMenuProvider(IContextMenuProvider contextMenuProvider) => _contextMenuProviders.Remove(contextMenuProvider);

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            base.OnCreateContextMenu(menu, v, menuInfo);
            for (var i = 0; i < _contextMenuItems.Count; i++)
                menu.Add(0, i, i, _contextMenuItems[i].Title);
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            var provider = _contextMenuProviders.LastOrDefault();
            if (provider == null || item.ItemId < 0 || item.ItemId >= _contextMenuItems.Count)
                return base.OnContextItemSelected(item);

            provider.SelectedContextMenu(_contextMenuItems[item.ItemId]);
            return true;
        }

        protected override Xamarin.Forms.Application CreateApplication() => new App(RegisterPlatformServices);

        /// <summary>
        /// Each implementation is made when first asked for, so nothing reaches Android before the
        /// shared code needs it.
        /// </summary>
        public void RegisterPlatformServices(IDependencyLocator locator)
        {
            // The pools part, which answers the product switch with its lobby.
            ALVITIA.Pools.PoolsApp.InitializeInstance(locator);
            var logManager = new AndroidLogManager();
            locator.RegisterSingle<INativeLogManager>(logManager);
            locator.RegisterSingle<IGameHost>(() => new AndroidGameHost());
            locator.RegisterSingle<IEnterpriseJsonClientFactory>(() => new DroidEnterpriseJsonClientFactory());
            locator.RegisterSingle<IGamingNetworkEngine>(() =>
            {
                var engine = new DroidGamingNetworkEngine(locator.Get<IEnterpriseJsonClientFactory>());
                var storage = locator.Get<IAppStorage>();
                if (storage.ContainsSetting(ALVITIA.Native.Misc.AppStorageSettingKey.NetworkConfiguration))
                    engine.Configure(new GamingNetworkEngineConfiguration(storage.GetSetting<ALVITIA.Inf.Native.Networking.NetworkEngineConfiguration>(ALVITIA.Native.Misc.AppStorageSettingKey.NetworkConfiguration)));
                return engine;
            });
            locator.RegisterSingle<IBrazeService>(() => new DroidBrazeService(this));
            locator.RegisterSingle<INetworkStatusMonitor>(() => new AndroidNetworkStatusMonitor());
            locator.RegisterSingle<IAppInformation>(() => new DroidAppInformation());
            locator.RegisterSingle<IAnalyticsClient>(() => new AndroidAnalyticsClient(locator.Get<IGamingNavigationContext>(),
                locator.Get<IXamarinTracker>(), locator.Get<IAppStorage>(), locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>()));
            locator.RegisterSingle<FendeFen.EventTracker.Xamarin.IDeviceFingerprinter>(() => new FendeFen.EventTracker.Android.DroidDeviceFingerprinter(this));
            Xamarin.Forms.DependencyService.Register<ITextMeter, ALVITIA.Native.Android.Utilities.AndroidTextMeter>();
            ALVITIA.Inf.Native.Android.Services.AndroidAlertService.Init(this);
            Xamarin.Forms.DependencyService.Register<IAlertService, ALVITIA.Inf.Native.Android.Services.AndroidAlertService>();
            Xamarin.Forms.DependencyService.Register<IWindowService, ALVITIA.Native.Android.Utilities.AndroidWindowService>();
            locator.RegisterSingle<ALVITIA.Inf.Native.NetworkMonitor.INetworkMonitor>(() => new ALVITIA.Inf.Native.Android.NetworkMonitor.AndroidNetworkMonitor(this));
            locator.RegisterSingle<ALVITIA.Gaming.Xit.IXitSettings>(() => new XitAndroidSettings());
            locator.RegisterSingle<IGoToSettingsHelper>(() => new AndroidGoToSettingsHelper());
            locator.RegisterSingle<INotificationPermissionHelper>(() => new AndroidNotificationPermissionHelper());
            locator.RegisterSingle<IDeviceInfoProvider>(() => new DroidDeviceInfoProvider());
            locator.RegisterSingle<INativeCookieConfiguration>(() => new DroidNativeCookieConfiguration());
            locator.RegisterSingle<IPokerLocalLaunchCookieHelper>(() => new ALVITIA.Poker.Droid.DroidPokerLocalLaunchCookieHelper());
            locator.RegisterSingle<IMiriLorTracer>(() => new AndroidMiriLorTracer());
            locator.RegisterSingle<ALVITIA.Inf.Native.IAppOpener>(() => new ALVITIA.Gaming.Droid.Utilities.AndroidAppOpener(this));
            locator.RegisterSingle<IRemoteConfigUtility>(() => new ALVITIA.Gaming.Droid.Utilities.AndroidRemoteConfigUtility(this));
            locator.RegisterSingle<IKeyboardHelper>(() => new AndroidKeyboardHelper());
            locator.RegisterSingle<IAppUpdater>(() => new ALVITIA.Gaming.Droid.Utilities.AppUpdate.AndroidAppUpdater(locator.Get<IGamingNetworkEngine>()));
            locator.RegisterSingle<IPokerLocalLaunchManager>(() => new ALVITIA.Poker.Droid.DroidPokerLocalLaunchManager(locator.Get<IAppInformation>()));
            locator.RegisterSingle<ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager.IHWSLocalGameManager>(() => new ALVITIA.Casino.Android.AndroidHWSLocalGameManager());
            // No min-app version module stands in the tree yet, so the casino's update address has none to ask.
            locator.RegisterSingle<ALVITIA.Casino.ICasinoConfiguration>(() => new ALVITIA.Casino.Android.Configurations.AndroidCasinoConfiguration(
                locator.Get<ALVITIA.Casino.Services.IEventTrackingService>(), locator.Get<ALVITIA.Identity.PlaySpans.IPlaySpanModule>(),
                locator.Get<IGamingNetworkEngine>(), locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>(),
                locator.Get<ALVITIA.Casino.Services.IGeolocationService>(), locator.Get<IGamingNavigationContext>(), locator.Get<IBrazeService>(),
                null, locator.Get<IGatedActionUtility>()));
            locator.RegisterSingle<ISingularService>(() => new DroidSingularService(this, Intent,
                link => (Xamarin.Forms.Application.Current as App)?.OnOpenUrl(new Uri(link))));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IXitNavigationProvider>(() => new XitNavigationProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProvider>(() => new XitProductConfigProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider>(() => new XitBrandConfigProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider>(() => new XitFeatureFlagProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider>(() => new XitAppStorageProvider(locator.Get<IAppStorage>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICurrencyFormatProvider>(() => new XitCurrencyFormatProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Core.Init.ISiteExperienceProvider>(() =>
                new ALVITIA.Casino.Android.Xit.XitSiteExperienceProvider(locator.Get<IGamingNetworkEngine>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IWebViewLauncher>(() =>
                new ALVITIA.Casino.Android.Xit.XitWebViewLauncher(locator.Get<IGamingNetworkEngine>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProvider>(() =>
                new ALVITIA.Casino.Android.Xit.XitDailyRewardsProvider(locator.Get<IGamingNavigationContext>(), locator.Get<IGamingNetworkEngine>(), locator.Get<INavigationContext>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IPPWRefreshEventProvider>(() => new ALVITIA.Casino.Android.Xit.XitPPWRefreshEventProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IRolloverBonusNavigationProvider>(() =>
                new ALVITIA.Casino.Android.Xit.XitRolloverBonusNavigationProvider(locator.Get<IGamingNavigationContext>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider>(() => new ALVITIA.Casino.Android.Xit.XitCasinoConfigProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IJackpotActionsProvider>(() => new ALVITIA.Casino.Android.Xit.XitJackpotActionsProvider(
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<ALVITIA.Casino.DataStores.JackpotDataStore.IJackpotDataStore>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IUserProvider>(() => new ALVITIA.Casino.Android.Xit.XitUserProvider());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider>(() => new ALVITIA.Casino.Android.Xit.XitFirebaseSetupProvider(
                locator.Get<IFirebaseJackpotModule>(), locator.Get<ALVITIA.Casino.Coordinators.IFirebaseJackpotCoordinatorV2>(),
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<ALVITIA.Casino.Services.IEventTrackingService>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider>(() =>
                new XitAuthenticationProvider(locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProvider>(() =>
                new XitPromotionsProvider(locator.Get<ALVITIA.Gaming.Repositories.IPromotionsStateRepository>(), locator.Get<INavigationContext>()));
            locator.RegisterSingle<ALVITIA.Gaming.Xit.IXitAppContextProvider, ALVITIA.Gaming.Xit.XitAppContextProvider>();
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient>(() =>
                new XitPusherClient(locator.Get<IGamingPusherClient>(), locator.Get<ALVITIA.Gaming.Xit.IXitAppContextProvider>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient>(() =>
                new XitCasinoPusherClient(locator.Get<IGamingPusherClient>(), locator.Get<ALVITIA.Gaming.Xit.IXitAppContextProvider>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IProgressiveParlayConfigProvider>(() =>
                new XitProgressiveParlayConfigProvider(locator.Get<ALVITIA.Gaming.Xit.IXitAppContextProvider>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IImgGolfProvider>(() =>
                new XitImgGolfProvider(locator.Get<ALVITIA.Gaming.Xit.IXitAppContextProvider>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IXamarinWebSocketProvider>(() => new XitWebSocketClient(locator.Get<IRealTimeUpdatesRegistrar>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICampaignProvider>(() => new XitCampaignProvider(locator.Get<IBrazeService>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProvider>(() => new XitEnterpriseJwtProvider(locator.Get<IEnterpriseJWTProvider>()));
            locator.RegisterSingle<Com.Mirilor.Longshot.ILongshotClientCallbacks>(() => new LongshotCallbacks(locator.Get<IEnterpriseJWTProvider>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridge>(() =>
                new XitEventTrackingBridge(locator.Get<IXamarinTracker>(), locator.Get<INavigationContext>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider>(() => new ALVITIA.Casino.Android.Xit.XitGameLaunchProvider(
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<ALVITIA.Casino.Coordinators.IGameCoordinator>(),
                locator.Get<ALVITIA.Casino.ICasinoConfiguration>(), locator.Get<IXamarinTracker>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProvider>(() => new ALVITIA.Casino.Android.Xit.XitGamesCarouselProvider(
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<ALVITIA.Casino.Coordinators.ICasinoGameDetailsCoordinator>(),
                locator.Get<ALVITIA.Casino.Coordinators.ILobbyCoordinator>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProvider>(() => new ALVITIA.Casino.Android.Xit.XitCasinoCreditsProvider(
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<ALVITIA.Casino.Coordinators.ICasinoGameDetailsCoordinator>(),
                locator.Get<IGamingNavigationContext>(), locator.Get<Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider>(() => new ALVITIA.Casino.Android.Xit.XitGameDetailsProvider(
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<IGamingNetworkEngine>(),
                locator.Get<ALVITIA.Casino.Coordinators.ICasinoGameDetailsCoordinator>(), locator.Get<ALVITIA.Casino.DataStores.AppDataStore.IAppDataStore>(),
                locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>()));
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyEventsProvider>(() => new Com.Mirilor.Xit.Gaming.Casino.Init.CasinoLobbyEventHandler());
            locator.RegisterSingle<Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProvider>(() => new XitCasinoLobbyProvider(
                locator.Get<ALVITIA.Casino.Coordinators.ILobbyCoordinator>(), locator.Get<ALVITIA.Casino.Services.IEventTrackingService>(),
                locator.Get<ALVITIA.Casino.Coordinators.ICasinoGameDetailsCoordinator>(), locator.Get<Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyEventsProvider>(),
                locator.Get<ALVITIA.Casino.DataStores.IGameDataStore>(), locator.Get<IAppInformation>(), locator.Get<IGamingNetworkEngine>()));
            locator.RegisterSingle<ALVITIA.AccountPlatform.StandIn.IAccountPlatformSDK>(() => new DroidAccountPlatformSDK(this,
                locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>(), locator.Get<IAppInformation>(), locator.Get<IGamingNetworkEngine>()));
            locator.RegisterSingle<ITouchFeedbackService>(() => new ALVITIA.Native.Android.Utilities.AndroidTouchFeedbackService(this));
            // The device's geolocation SDK and the Firebase jackpot feed, which the platform registers with Forms.
            locator.RegisterSingle(() => Xamarin.Forms.DependencyService.Get<ALVITIA.Ident.Location.Interfaces.IGeoLocationClient>(Xamarin.Forms.DependencyFetchTarget.NewInstance));
            locator.RegisterSingle(() => Xamarin.Forms.DependencyService.Get<IFirebaseJackpotModule>(Xamarin.Forms.DependencyFetchTarget.NewInstance));
        }
    }
}
