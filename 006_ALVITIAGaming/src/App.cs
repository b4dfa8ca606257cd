using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Gaming.Api.AttributionApi;
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Api.ConferenceConfig;
using ALVITIA.Gaming.Api.Encore;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.Api.DisplayGroupInfo;
using ALVITIA.Gaming.Api.LiveBetOffers;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Gaming.Api.PlayerApi;
using ALVITIA.Gaming.Api.PrivacyApi;
using ALVITIA.Gaming.Api.QuickLink;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Gaming.Api.RewardsApi;
using ALVITIA.Gaming.Api.UserProfileApi;
using ALVITIA.Gaming.Builders.EventDetailsConnector;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.KPITrackers;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.Utilities.Features;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Location;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Api.Promotions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Poker;
using ALVITIA.Social;
using ALVITIA.SportingEvents;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using FendeFen.EventTracker;
using FendeFen.EventTracker.DependencyServices;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The gaming app's Application: it holds the dependency locator the shared code reads and
    /// the app-wide events, and tells the pages when the app sleeps and resumes. The betting
    /// statics stand in App.Betting.cs and the deeplink entry in App.Deeplinks.cs.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The locator the app registers its implementations in; set by the constructor.
        /// </summary>
        public static IDependencyLocator DependencyLocator { get; private set; }

        /// <summary>
        /// Set by the platform when the app runs under UI automation.
        /// </summary>
        public static bool UITesting { get; set; }

        /// <summary>
        /// Raised whenever the bet slip's selected outcomes change.
        /// </summary>
        public static PropertyChangedEventHandler SelectedOutcomesChanged;

        /// <summary>
        /// Raised when a pick is refused because the slip is full; PropertyName holds the limit.
        /// </summary>
        public static PropertyChangedEventHandler MaxSelectedOutcomesReached;

        /// <summary>
        /// Raised by OnResume.
        /// </summary>
        public static event EventHandler AppResumed;

        /// <summary>
        /// Raised by OnSleep.
        /// </summary>
        public event EventHandler AppOnSleep;

        private ProductConfig.ProductConfigurations.ProductConfigDaemon _productConfigDaemon;

        /// <param name="configureDependency">Runs after the app's own registrations, so a host or
        /// test can add or replace them.</param>
        public App(Action<IDependencyLocator> configureDependency = null)
        {
            ColdBootTracker.Start();

            // The platform hands the brand config (domains, product config address) in; on this
            // machine it is the file ALVITIA_BRAND_CONFIG names.
            var brandConfigPath = System.Environment.GetEnvironmentVariable("ALVITIA_BRAND_CONFIG");
            if (!string.IsNullOrEmpty(brandConfigPath))
            {
                BrandConfigUtility.InitializeBrandConfig(File.ReadAllText(brandConfigPath));
            }

            // The app-wide converters, colours and styles the pages name.
            Resources = new AppResources();
            // The stake box's converters, which AppResources does not hold.
            Resources.MergedDictionaries.Add(new Betting.Converters.StakeBoxConverters());

            var loggerFactory = LoggerFactory.Create(builder => { builder.AddConsole(); });
            var dependencyLocator = new DependencyLocator(
                autoValidate: false,
                resolveUnregisteredConcreteTypes: true,
                loggerFactory.CreateLogger<DependencyLocator>());
            DependencyLocator = dependencyLocator;

            Register(dependencyLocator);

            GamingApp.InitializeInstance(dependencyLocator);
            // The device's region is the one the location app (started below) last verified.
            NativeApp.InitializeInstance(dependencyLocator, () => dependencyLocator.Get<Ident.Location.Interfaces.IGeoLocationModule>().Location);
            BettingApp.InitializeInstance(dependencyLocator);
            // The bet slip tells its changes to the betting part; the app's screens listen on App.
            BettingApp.Instance.SelectedOutcomesChanged += (sender, e) => SelectedOutcomesChanged?.Invoke(sender, e);
            // The bet slip's My Rewards page and the My Bets tab ask the app to sign the player in.
            SafeMessagingCenter.Subscribe<Betting.ViewModels.BetSlipMyRewardsViewModel>(this, "BetSlipMyRewardsLogin",
                _ => DependencyLocator.Get<IUserSessionModule>().AttemptLogin(this, "BetSlipMyRewardsLogin").DKHandleExceptionDefault());
            SafeMessagingCenter.Subscribe<Betting.MyBetsV2.Services.MyBetsService>(this, "MyBetsLogin",
                _ => DependencyLocator.Get<IUserSessionModule>().AttemptLogin(this, "MyBetsLogin").DKHandleExceptionDefault());
            // The minimized bet slip asks the app to open the slip (where the M1 slip doesn't open itself).
            SafeMessagingCenter.Subscribe<ViewModels.MinimizedBetSlip.MinimizedBetslipViewModel>(this, DKGamingMessagingCenterKeys.OpeningBetslip.ToString(),
                _ => BettingApp.Instance.BetSlipState.OpenBetSlip());
            // The poker pages' app links (their OPEN_APP_DEEPLINK call) open in the running app.
            SafeMessagingCenter.Subscribe<Xamarin.Forms.WebView, Uri>(this, DKGamingMessagingCenterKeys.OpenNativePlayDK.ToString(), (_, link) =>
            {
                if (Current == this)
                    DependencyLocator.Get<IGamingNavigationContext>().HandleDeeplink(link.ToString());
            });
            // After a 401 the betting part asks for a new play span and waits until it is answered.
            // Only the running app answers: an app started before it in the same process (a test's)
            // would answer from the locator this one set.
            SafeMessagingCenter.Subscribe<object, TaskCompletionSource<EventArgs>>(this, "create-playspan", (_, done) =>
            {
                if (Current == this)
                    DependencyLocator.Get<IUserSessionModule>().CreateOrUpdatePlayspan(this, "create-playspan", true).ContinueWith(_ => done.TrySetResult(EventArgs.Empty));
            });
            Betting.Utilities.OddsConverter.Init();
            SportingEventsApp.InitializeInstance(dependencyLocator);
            PokerApp.InitializeInstance(
                dependencyLocator,
                (name, value, domain) => Task.CompletedTask,
                () => BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.Domain),
                webView => new Misc.PokerDkJsBridgeCallbacksHelper(webView).RegisterPokerCallbacks());
            AuthenticationConfigApp.InitializeInstance(dependencyLocator, false,
                (name, properties, includeGch) => dependencyLocator.Get<IXamarinTracker>().TrackEvent(name, properties),
                false, false, false,
                exception => System.Diagnostics.Debug.WriteLine(exception),
                _ => Task.CompletedTask, (_, _, _) => { }, () => { }, () => string.Empty, () => false, () => { },
                () => Task.CompletedTask, () => Task.FromResult(false));
            WebViewModule.InitializeInstance(dependencyLocator,
                (name, properties) => dependencyLocator.Get<IXamarinTracker>().TrackEvent(name, properties),
                () => string.Empty,
                () => "gaming",
                () => ProductConfigurationModule.ActiveSiteExperience,
                () => { },
                () => { });

            SocialApp.InitializeInstance(dependencyLocator);
            SocialApp.Register(dependencyLocator);
            LocationApp.InitializeInstance(dependencyLocator,
                exception => System.Diagnostics.Debug.WriteLine(exception),
                () => !NativeApp.Instance.IsAppBackgrounded,
                () => Task.FromResult(!NativeApp.Instance.IsAppBackgrounded));

            // PoolsApp (part 027 builds on this one) is started by whoever starts the app through
            // configureDependency (the host and the Android activity do), which also hands in the
            // casino's configuration.
            dependencyLocator.AllowOverridingRegistrations = true;
            // The casino registers its services into the app's locator.
            new Casino.App(dependencyLocator);
            configureDependency?.Invoke(dependencyLocator);
            LoadFeatureFlagsAsync().DKHandleExceptionDefault();
            // The chosen colour theme's colours, which the pages read from the resources.
            Styles.GamingColors.EnsureThemeLoaded();

            MainPage = new NavigationPage(new LoadingSplashScreen());
        }

        /// <summary>
        /// The app's implementations. The network engine starts on the environment the app storage
        /// holds (EnvironmentSwitcher saves it there), else on production.
        /// </summary>
        private static void Register(DependencyLocator dependencyLocator)
        {
            dependencyLocator.RegisterSingle<IAppStorage>(() => new AppStorage());
            dependencyLocator.RegisterSingle<IEnterpriseJsonClientFactory, EnterpriseJsonClientFactory>();
            dependencyLocator.RegisterSingle<IGamingNetworkEngine>(() =>
            {
                var engine = new LocalGamingNetworkEngine(dependencyLocator.Get<IEnterpriseJsonClientFactory>());
                var storage = dependencyLocator.Get<IAppStorage>();
                if (storage.ContainsSetting(AppStorageSettingKey.NetworkConfiguration))
                {
                    engine.Configure(new GamingNetworkEngineConfiguration(storage.GetSetting<NetworkEngineConfiguration>(AppStorageSettingKey.NetworkConfiguration)));
                }
                return engine;
            });
            dependencyLocator.RegisterSingle<INetworkEngine>(() => dependencyLocator.Get<IGamingNetworkEngine>());
            dependencyLocator.RegisterSingle<GamingNavigationContext>();
            dependencyLocator.RegisterSingle<IGamingNavigationContext>(() => dependencyLocator.Get<GamingNavigationContext>());
            dependencyLocator.RegisterSingle<INavigationContext>(() => dependencyLocator.Get<GamingNavigationContext>());
            dependencyLocator.RegisterSingle<IGamingXamarinTracker>(() => new GamingXamarinTracker(new TrackingClient(),
                FendeFen.EventTracker.Models.Environment.Production, Guid.NewGuid().ToString()));
            dependencyLocator.RegisterSingle<IXamarinTracker>(() => dependencyLocator.Get<IGamingXamarinTracker>());
            dependencyLocator.RegisterSingle<IAnalyticsClient, LocalAnalyticsClient>();
            dependencyLocator.RegisterSingle<IAppInformation, LocalAppInformation>();
            dependencyLocator.RegisterSingle<IDeviceInfoProvider, LocalDeviceInfoProvider>();
            dependencyLocator.RegisterSingle<INetworkMonitor, LocalNetworkMonitor>();
            dependencyLocator.RegisterSingle<IAppStoreInformation, LocalAppStoreInformation>();
            dependencyLocator.RegisterSingle<IFavoritesLocalStorageService, FavoritesLocalStorageService>();

            dependencyLocator.RegisterSingle<IAttributionApiClient, AttributionApiClient>();
            dependencyLocator.RegisterSingle<IDisplayGroupInfoApiClient, DisplayGroupInfoApiClient>();
            dependencyLocator.RegisterSingle<IFeaturedBetOffersApiClient, FeaturedBetOffersApiClient>();
            dependencyLocator.RegisterSingle<ILivestreamApiClient, LivestreamApiClient>();
            dependencyLocator.RegisterSingle<IMissionsApiClient, MissionsApiClient>();
            dependencyLocator.RegisterSingle<INotificationsApiClient, NotificationsApiClient>();
            dependencyLocator.RegisterSingle<IOptInApiClient, OptInApiClient>();
            dependencyLocator.RegisterSingle<IRewardsApiClient, RewardsApiClient>();
            dependencyLocator.RegisterSingle<IUserProfileApiClient, UserProfileApiClient>();
            dependencyLocator.RegisterSingle<IPlayerApiClient, PlayerApiClient>();
            dependencyLocator.RegisterSingle<IPrivacyApiClient, PrivacyApiClient>();
            dependencyLocator.RegisterSingle<IQuickLinkApiClient, QuickLinkApiClient>();
            dependencyLocator.RegisterSingle<IBonusOffersApiClient, BonusOffersApiClient>();
            dependencyLocator.RegisterSingle<IConferenceConfigApiClient, ConferenceConfigApiClient>();
            dependencyLocator.RegisterSingle<IEncoreApiClient, EncoreApiClient>();
            dependencyLocator.RegisterSingle<IMarketingOfferApiClient, MarketingOfferApiClient>();
            dependencyLocator.RegisterSingle<Repositories.IPromotionsStateRepository, Repositories.PromotionsStateRepository>();
            dependencyLocator.RegisterSingle<IPromotionalOffersRepository, PromotionalOffersRepository>();
            dependencyLocator.RegisterSingle<IPromotionalOffersApiClient, PromotionalOffersApiClient>();
            dependencyLocator.RegisterSingle<ILoginApiClient, LoginApiClient>();
            dependencyLocator.RegisterSingle<IAuthenticationModule, AuthenticationModule>();
            dependencyLocator.RegisterSingle<ILoginKPIEventTracker, LoginKPIEventTracker>();
            dependencyLocator.RegisterSingle<IPhoneVerificationModule, PhoneVerificationModule>();
            dependencyLocator.RegisterSingle<IRecognizedDevicesModule, RecognizedDevicesModule>();
            dependencyLocator.RegisterSingle<IPermissionKPITracker, PermissionKPITracker>();
            dependencyLocator.RegisterSingle<IFixPermissionFlow, FixPermissionFlow>();
            dependencyLocator.RegisterSingle<IPlaySpanApiClient, PlaySpanApiClient>();
            dependencyLocator.RegisterSingle<IPlaySpanModule, PlaySpanModule>();
            // The play span replies carry the server's clock.
            dependencyLocator.RegisterSingle<IServerTimeProvider>(() => dependencyLocator.Get<IPlaySpanModule>());
            dependencyLocator.RegisterSingle<IUserSessionModule, UserSessionModule>();
            dependencyLocator.RegisterSingle<IRewardsStatusModule, RewardsStatusModule>();
            dependencyLocator.RegisterSingle<Flows.IOnboardingManager, Flows.OnboardingManager>();
            dependencyLocator.RegisterSingle<GamingModule>();
            dependencyLocator.RegisterSingle<Utilities.SiteMaintenanceBanner.ISiteMaintenanceBannerModule, Utilities.SiteMaintenanceBanner.SiteMaintenanceBannerModule>();

            dependencyLocator.RegisterSingle<ISportsModule, SportsModule>();
            dependencyLocator.RegisterSingle<ITeamLogoService, TeamLogoService>();
            dependencyLocator.RegisterSingle<INetworkErrorAlertKPITracker, NetworkErrorAlertKpiTracker>();
            dependencyLocator.RegisterSingle<IBettingFeatureManagerHelper, BettingFeatureManagerHelper>();
            dependencyLocator.RegisterSingle<IStoreReviewHelper, StoreReviewHelper>();
            dependencyLocator.RegisterSingle<IGatedActionUtility, GatedActionUtility>();
            dependencyLocator.RegisterSingle<IWalletEventTracker, WalletEventTracker>();
            dependencyLocator.RegisterSingle<Native.Api.Dashes.IUserApiClient, Native.Api.Dashes.UserApiClient>();
            dependencyLocator.RegisterSingle<IUserProfileModule, UserProfileModule>();
            dependencyLocator.RegisterSingle<ISecureDepositHelper, SecureDepositHelper>();
            // The wallet's quick deposit, with the device's financial platform SDK and Firebase settings.
            dependencyLocator.RegisterSingle<LocalFinancialPlatform>();
            dependencyLocator.RegisterSingle<IFinancialPlatformSDK>(() => dependencyLocator.Get<LocalFinancialPlatform>());
            dependencyLocator.RegisterSingle<IFinancialPlatformSDKTrackingService>(() => dependencyLocator.Get<LocalFinancialPlatform>());
            dependencyLocator.RegisterSingle<IFirebaseInformationRetriever>(() => dependencyLocator.Get<LocalFinancialPlatform>());
            // The deposit page can sign the player out, or ask for the session's cookies afresh.
            dependencyLocator.RegisterSingle<IWalletModule>(() =>
            {
                var wallet = new Wallets.WalletSDK.WalletModule(dependencyLocator.Get<IConfigureBaseWebView>(), new WalletConfiguration(),
                    dependencyLocator.Get<INavigationContext>(), dependencyLocator.Get<IGamingNetworkEngine>(), dependencyLocator.Get<IWalletEventTracker>(),
                    dependencyLocator.Get<IAppStorage>(), dependencyLocator.Get<IAuthenticationModule>(), dependencyLocator.Get<IFirebaseInformationRetriever>(),
                    dependencyLocator.Get<IFinancialPlatformSDK>(), dependencyLocator.Get<IFinancialPlatformSDKTrackingService>());
                wallet.Logout += (sender, e) => dependencyLocator.Get<IAuthenticationModule>().LogoutAsync("QuickDeposit", null, false, ProductConfig.Utilities.LogoutReasonEnum.SignOut).DKHandleExceptionDefault();
                wallet.RefreshCookies += (sender, e) => dependencyLocator.Get<IAuthenticationModule>().RefreshIdentity(true).DKHandleExceptionDefault();
                return wallet;
            });
            dependencyLocator.RegisterSingle<IGamingPusherClient, Native.Utilities.GamingPusherClient>();
            dependencyLocator.RegisterSingle<BetOffersPusherClient>();
            dependencyLocator.RegisterSingle<IBetOffersPusherClient>(() => dependencyLocator.Get<BetOffersPusherClient>());
            dependencyLocator.RegisterSingle<SportingEvents.Utilities.IEventPusherClient>(() => dependencyLocator.Get<BetOffersPusherClient>());
            dependencyLocator.RegisterSingle<IRealTimeUpdatesRegistrar, RealTimeUpdates.RealTimeUpdatesRegistrar>();
            dependencyLocator.RegisterSingle<Coordinators.ICrownsCoordinator, Coordinators.CrownsCoordinator>();
            dependencyLocator.RegisterSingle<ICarouselCardApiClient, CarouselCardApiClient>();
            dependencyLocator.RegisterSingle<Sportsbook.Location.IRestrictedLocationFlow, Sportsbook.Location.RestrictedLocationFlow>();
            dependencyLocator.RegisterSingle<ViewModels.SliderGamesButtonViewModel>();
            dependencyLocator.RegisterSingle<ISliderGamesButtonViewModel>(() => dependencyLocator.Get<ViewModels.SliderGamesButtonViewModel>());
            dependencyLocator.RegisterSingle<ISliderGamesButtonV2ViewModel, ViewModels.SliderGamesButtonV2ViewModel>();
            dependencyLocator.RegisterSingle<Native.MyBetsV2.ViewModels.ISliderGamesButtonMyBetsViewModel, ViewModels.SliderGamesButtonMyBetsViewModel>();
            dependencyLocator.RegisterSingle<Models.SliderGamesButtonModel>();
            dependencyLocator.RegisterSingle<Native.Api.StaticResource.IStaticResourceApiClient, Native.Api.StaticResource.StaticResourceApiClient>();
            dependencyLocator.RegisterSingle<ALVITIA.Poker.Services.IPokerEventTrackingService, ALVITIA.Poker.Services.PokerEventTrackingService>();
            dependencyLocator.RegisterSingle<ALVITIA.Poker.Coordinators.IPokerGameCoordinator, Poker.PokerGameCoordinator>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Navigators.IBetSlipNavigator, ALVITIA.Betting.Navigators.BetSlipNavigator>();
            dependencyLocator.RegisterSingle<INotEnoughFundsHelper, Utilities.NotEnoughFundsHelper>();
            dependencyLocator.RegisterSingle<IPermissionStateHelper, Utilities.PermissionStateHelper>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Wager.IWagerApiClient, ALVITIA.Betting.Api.Wager.WagerApiClient>();
            dependencyLocator.RegisterSingle<Native.Models.MerchandizingWidget.ICalculateBetService, ALVITIA.Betting.Api.Widgets.CalculateBetService>();
            dependencyLocator.RegisterSingle<Native.Api.Widgets.IWidgetsApiClient, Native.Api.Widgets.WidgetsApiClient>();
            dependencyLocator.RegisterSingle<Native.Api.Widgets.IWidgetMarketDataApiClient, Native.Api.Widgets.WidgetMarketDataApiClient>();
            dependencyLocator.RegisterSingle<Native.Interfaces.IWidgetsViewModelFactory, Utilities.WidgetsViewModelFactory>();
            dependencyLocator.RegisterSingle<Native.Api.TrendingBets.ITrendingBetsApiClient, Native.Api.TrendingBets.TrendingBetsApiClient>();
            dependencyLocator.RegisterSingle<Native.Api.Scout.IScoutApiClient, Native.Api.Scout.ScoutApiClient>();
            dependencyLocator.RegisterSingle<Native.Api.Widgets.WidgetsModule>();
            dependencyLocator.RegisterSingle<IPlaceBetModule, PlaceBetModule>();
            dependencyLocator.RegisterSingle<IBettingPermissionsModule>(() => dependencyLocator.Get<IPlaceBetModule>());
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Bookie.IBookieApiClient, ALVITIA.Betting.Api.Bookie.BookieApiClient>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Enterprise.IEnterpriseApiClient, ALVITIA.Betting.Api.Enterprise.EnterpriseApiClient>();
            // The My Bets tab's services (BettingApp reads them from here); the platform's tracer times its flows.
            dependencyLocator.RegisterSingle<IEnterpriseJWTProvider, ALVITIA.Betting.Api.EnterpriseJWTProviderV2>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Enterprise.IEnterpriseCashoutInformationClient, ALVITIA.Betting.Api.Enterprise.EnterpriseCashoutInformationClient>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Enterprise.IEnterpriseCashoutOperationsClient, ALVITIA.Betting.Api.Enterprise.EnterpriseCashoutOperationsClient>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Shelby.ShelbyWebSocketConfiguration>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Shelby.IShelbyPushWebSocketClient, ALVITIA.Betting.Api.Shelby.ShelbyPushWebSocketClient>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Services.IBetSharingService, ALVITIA.Betting.Services.BetSharingService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Models.Analytics.MyBetsAnalyticContext>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Services.IMyBetsService, ALVITIA.Betting.MyBetsV2.Services.MyBetsService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Services.MyBetsApiService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Services.IMyBetsApiService>(() => dependencyLocator.Get<ALVITIA.Betting.MyBetsV2.Services.MyBetsApiService>());
            dependencyLocator.RegisterSingle<Native.MyBetsV2.IShelbyWebSocketNotificationService>(() => dependencyLocator.Get<ALVITIA.Betting.MyBetsV2.Services.MyBetsApiService>());
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Services.IMyBetsShareService, ALVITIA.Betting.MyBetsV2.Services.MyBetsShareService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Models.CashOut.ICashOutUpdatesService, ALVITIA.Betting.MyBetsV2.Models.CashOut.CashOutUpdatesService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Models.CashOut.ICashOutService, ALVITIA.Betting.MyBetsV2.Models.CashOut.CashOutService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Models.CashOut.ICashOutLocalisationService, ALVITIA.Betting.MyBetsV2.Models.CashOut.CashOutLocalisationService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.MyBetsV2.Providers.IScoreInfoProvider, ALVITIA.Betting.MyBetsV2.Providers.ScoreInfoProvider>();
            dependencyLocator.RegisterSingle<IAnalyticTracer>(() => dependencyLocator.Get<IMiriLorTracer>());
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Analytics.IAnalyticEventHandler, ALVITIA.Betting.Analytics.AnalyticEventHandler>();
            // The bet slip; it tells a full slip through App.MaxSelectedOutcomesReached.
            dependencyLocator.RegisterSingle(() => new ALVITIA.Betting.Models.BetSlipState(dependencyLocator.Get<ALVITIA.Betting.Navigators.IBetSlipNavigator>(),
                dependencyLocator.Get<ALVITIA.Betting.Misc.BetslipTrackingHelper>(), dependencyLocator.Get<OutcomesModule>(), dependencyLocator.Get<IBettingFeatureManagerHelper>(),
                dependencyLocator.Get<IAppStorage>(), dependencyLocator.Get<IXamarinTracker>(), dependencyLocator.Get<INavigationContext>(),
                dependencyLocator.Get<ALVITIA.Betting.Api.Bookie.IBookieApiClient>(), dependencyLocator.Get<ALVITIA.Betting.Api.BetSlipApiClient>(),
                dependencyLocator.Get<IBettingPermissionsModule>(), dependencyLocator.Get<IAuthenticationModule>(), dependencyLocator.Get<SportingEvents.Utilities.IEventPusherClient>(),
                new ALVITIA.Betting.Models.BetSlipStateHandlers(() => MaxSelectedOutcomesReached)));
            dependencyLocator.RegisterSingle<Native.Models.MerchandizingWidget.IBetSlipService>(() => BettingApp.Instance.BetSlipState);
            dependencyLocator.RegisterSingle<IMinimizedBetslipViewModel, ViewModels.MinimizedBetSlip.MinimizedBetslipViewModel>();
            dependencyLocator.RegisterSingle<ViewModels.MainPageViewModel>();
            dependencyLocator.RegisterSingle<IRestrictedPlayspanHelper, Utilities.RestrictedPlayspanHelper>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.EnterpriseBonusApi.IEnterpriseBonusApiClient, ALVITIA.Betting.Api.EnterpriseBonusApi.EnterpriseBonusApiClientV2>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.IRewardsModule, ALVITIA.Betting.RewardsModule>();
            dependencyLocator.RegisterSingle<Native.Interfaces.IPlayerNavigationViewModelFactory, Utilities.PlayerNavigationViewModelFactory>();
            dependencyLocator.RegisterSingle<Utilities.PrePack.IPrePackSgpMessageUtil, Utilities.PrePack.PrePackSgpMessageUtil>();
            dependencyLocator.RegisterSingle<Utilities.PrePack.ISameGameParlayPrePackUtil, Utilities.PrePack.SameGameParlayPrePackUtil>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Services.ISameGameParlayDataProcessingService, ALVITIA.Betting.Services.SameGameParlayDataProcessingService>();
            dependencyLocator.RegisterSingle<BettingWidgets.ISameGameParlayUtil, BettingWidgets.SameGameParlayUtil>();
            // The pre-pack feed.
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Enterprise.PrePacks.IEnterprisePrePackPushApiClient>(() => new ALVITIA.Betting.Api.Enterprise.PrePacks.EnterprisePrePackPushApiClient(
                dependencyLocator.Get<IGamingNetworkEngine>(), dependencyLocator.Get<IEnterpriseJWTProvider>(), dependencyLocator.Get<IXamarinTracker>()));
            // What the parts read from the locator: drawers and feature bubbles, the bet slip's action-required card
            // and fast-market lookup, promotion deep links, experiments, the poker game's local launch and the tracker.
            dependencyLocator.RegisterSingle<IPopupUtility, Native.Extensions.Popups.PopupUtility>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Services.IActionRequiredCardService, ALVITIA.Betting.Services.ActionRequiredCardService>();
            dependencyLocator.RegisterSingle<ALVITIA.Betting.Api.Shelby.IShelbyApiClient, ALVITIA.Betting.Api.Shelby.ShelbyPushApiClient>();
            dependencyLocator.RegisterSingle<Microsoft.Extensions.Caching.Memory.IMemoryCache>(() => new Microsoft.Extensions.Caching.Memory.MemoryCache(new Microsoft.Extensions.Caching.Memory.MemoryCacheOptions()));
            dependencyLocator.RegisterSingle<IDeepLinkApiClient, Api.DeepLinkApi.DeepLinkApiClient>();
            dependencyLocator.RegisterSingle<Inf.Native.Experiment.IExperimentModule, Inf.Native.Experiment.ExperimentModule>();
            dependencyLocator.RegisterSingle<ALVITIA.Poker.LocalLaunch.Interfaces.IPokerLocalLaunchManager, ALVITIA.Poker.LocalLaunch.PokerLocalLaunchManager>();
            dependencyLocator.RegisterSingle(() => (FendeFen.EventTracker.Xamarin.XamarinTracker)dependencyLocator.Get<IGamingXamarinTracker>());
            // The casino's location checks run on the app's geolocation module.
            dependencyLocator.RegisterSingle<Casino.Services.IGeolocationService, Casino.Services.GeolocationService>();
            // Poker's (the poker tab's lobby checks its player's location with it).
            dependencyLocator.RegisterSingle<Native.Interfaces.IGeolocationService, ALVITIA.Poker.Services.GeolocationService>();
            SportingEventsApp.Register(dependencyLocator);
        }

        /// <summary>
        /// Loads the product config of the brand's site experience from the engine's environment,
        /// then the main page's view model.
        /// </summary>
        protected override async void OnStart()
        {
            base.OnStart();
            StartTracking();
            // Without the product config the crisis page stands until the player taps refresh.
            while (!await ProductConfigurationModule.GetProductConfigsAsync(DependencyLocator.Get<IGamingNetworkEngine>(), "A"))
            {
                var crisis = new ViewModels.CrisisPageViewModel(DependencyLocator.Get<INavigationContext>()) { NetworkErrorCode = ProductConfigurationModule.LastErrorStatus.ToString() };
                await DependencyLocator.Get<INavigationContext>().PushModalAsync(new CrisisPage { BindingContext = crisis });
                await crisis.Start();
            }
            SendSiteExperienceUpdated();
            // From here the daemon fetches the product config again every minute.
            _productConfigDaemon = new ProductConfig.ProductConfigurations.ProductConfigDaemon(DependencyLocator.Get<IGamingNetworkEngine>());
            // The promotions client fills the offers' repository on each refresh it asks for; the
            // repository filters them by the site experience sent here.
            DependencyLocator.Get<IPromotionalOffersApiClient>();
            SafeMessagingCenter.Send<Application, string>(this, MessagingCenterKeys.SiteExperienceFullyReady.ToString(), ProductConfigurationModule.ActiveSiteExperience);
            // The rewards status module's tracking events (a tier change) go to the app's tracker.
            DependencyLocator.Get<IRewardsStatusModule>().TrackEvent += (sender, e) => DependencyLocator.Get<IXamarinTracker>().TrackEvent(e.Item1, e.Item2);
            // Braze's events go under the signed-in user and say whether one is signed in.
            var authentication = DependencyLocator.Get<IAuthenticationModule>();
            authentication.LoggedIn += (sender, e) => { DependencyLocator.Get<IBrazeService>().ChangeUser(authentication.Identity?.UserKey); DependencyLocator.Get<IBrazeService>().SetLoggedInStatus(true); };
            authentication.LoggedOut += (sender, e) => DependencyLocator.Get<IBrazeService>().SetLoggedInStatus(false);
            // Shows the slow-network popup for slow requests, except while asleep or just resumed.
            var slowNetworkHelper = new Utilities.SlowNetworkHelper();
            AppOnSleep += slowNetworkHelper.AppOnSleep;
            AppResumed += slowNetworkHelper.AppOnResume;

            // The betting part's analytics (cash out, bet slip) go to the app's handler.
            Betting.Analytics.AnalyticTracker.AnalyticHandler = DependencyLocator.Get<Betting.Analytics.IAnalyticEventHandler>();
            // The main page's view models read the bet slip through SelectedOutcomesRepository.
            SelectedOutcomesRepository = BettingApp.Instance.BetSlipState;
            // The event rows' view models open their event through the navigation context.
            EventViewModelFactory.Initialize(DependencyLocator.Get<INavigationContext>(), DependencyLocator.Get<IXamarinTracker>(), DependencyLocator.Get<Native.Repositories.ITeamLogosRepository>());
            // A casino launch that fails tells the player: one stopped at the location gate (no game,
            // the gate's location and permission state) runs the app's location flows, as a refused
            // bet does; another that asks for it shows an alert.
            DependencyLocator.Get<Casino.ICasinoModule>().GameLaunchFailed += async (sender, e) =>
            {
                var permissions = DependencyLocator.Get<IPermissionStateHelper>();
                if (e.Game == null && e.Properties?.ContainsKey("PermissionState") == true)
                    await permissions.IsUserActionPermitted(permissions.GetState(PermissionType.Casino), "Casino", isForBetFailure: false, type: PermissionType.Casino);
                else if (e.DoDisplayErrorAlert)
                    await DependencyLocator.Get<INavigationContext>().DisplayAlert("Error Launching Game", e.Context, "Ok");
            };
            var mainPageViewModel = DependencyLocator.Get<ViewModels.MainPageViewModel>();
            await mainPageViewModel.Load();
            ShowMainTabbedPage(mainPageViewModel);
        }

        /// <summary>
        /// Shows the tabs on the loaded view model; App.MainTabbedPage.cs, which comes in with
        /// MainTabbedPage.
        /// </summary>
        partial void ShowMainTabbedPage(ViewModels.MainPageViewModel viewModel);

        protected override void OnSleep()
        {
            base.OnSleep();

            if (NativeApp.Instance != null)
            {
                NativeApp.Instance.IsAppBackgrounded = true;
            }

            AppOnSleep?.Invoke(this, EventArgs.Empty);
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.AppSleep.ToString());
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (NativeApp.Instance != null)
            {
                NativeApp.Instance.IsAppBackgrounded = false;
            }

            AppResumed?.Invoke(this, EventArgs.Empty);
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.OnAppResume.ToString());
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.AppResume.ToString());
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.AppResumed.ToString());
            SafeMessagingCenter.Send<Application>(this, DKGamingMessagingCenterKeys.AppResumed.ToString());
            SafeMessagingCenter.Send<Application>(this, DKGamingMessagingCenterKeys.GamingAppResumed.ToString());
        }
    }
}
