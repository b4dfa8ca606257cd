/*
 * Base casino configuration that exposes app-level settings to the casino code. Most values are
 * read live from ProductConfigurationModule.ActiveProductConfig, from feature flags, and from the
 * injected authentication, play-span and network services. The constructor forwards the
 * authentication module's login events as its own. It also subscribes to the lobby-preparation
 * message, which clears the cached lobby menu ids and raises SiteExperienceChanged. Other members
 * wrap navigation, geolocation, gated actions, toasts and messaging-center sends, while the ODR
 * members return empty defaults for subclasses to override.
 */
using ALVITIA.Casino.Extensions;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using IGeolocationService = ALVITIA.Casino.Services.IGeolocationService;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MinApp;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Casino.Configurations
{
    public abstract class CasinoConfiguration : ICasinoConfiguration
    {
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IPlaySpanModule _playSpanModule;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IGeolocationService _geolocationService;
        private readonly IGamingNavigationContext _gamingNavigationContext;
        private readonly IBrazeService _brazeService;
        private readonly IMinAppModule _minAppModule;
        private readonly IGatedActionUtility _gatedActionUtility;
        /// <summary>
        /// Cache behind LobbyMenuId; null means the ids are rebuilt on the next read, and the
        /// lobby-preparation message sets it back to null.
        /// </summary>
        private LobbyMenuId _lobbyMenuId;
        
        public event EventHandler LoggedIn;
        public event EventHandler LoggedOut;
        public event EventHandler AlreadyLoggedIn;

        public string Environment { get; set; }
        public Dictionary<string, string> GameTagMapping { get; set; }

        
        public Uri GameLobbyRedirectUri => new Uri($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/multi_prod/casino");
        public string DeeplinkScheme => BrandConfigUtility.GetDeeplinkFormat();
        public string GchCookieName => "gch_sb";
        /// <summary>
        /// Null when either the authentication module or its identity is null.
        /// </summary>
        public string UserKey => _authenticationModule?.Identity?.UserKey;
        /// <summary>
        /// Needs a non-null play-span module, and gives null when that module has no play span.
        /// </summary>
        public string PlaySpanClientKey => _playSpanModule.Playspan?.ClientKey;
        public string EmbeddedApplicationType => "sb-native";
        /// <summary>
        /// Null when no product config is active.
        /// </summary>
        public IEnumerable<string> MarketingZones => ProductConfigurationModule.ActiveProductConfig?.CasinoNativeEmbedLobbyMarketingZones;
        /// <summary>
        /// Each read calls GetPusherAppKey again and takes one element of the returned pair.
        /// </summary>
        public string PusherCluster => _gamingNetworkEngine.GetPusherAppKey().clusterKey;
        public string PusherAppKey => _gamingNetworkEngine.GetPusherAppKey().appKey;
        /// <summary>
        /// With no user key the result is just the prefix, since C# concatenation treats a null
        /// string as empty.
        /// </summary>
        public string CasinoUserPusherChannel => "casino-notifications-" + UserKey;
        public LobbyMenuId LobbyMenuId
        {
            get
            {
                // Built on the first read after construction or after the lobby-preparation
                // message. The list must hold at least three entries; the default list of three
                // nulls does, and a configured list must as well.
                if (_lobbyMenuId == null)
                {
                    IList<long?> defaultLobbyMenuIds = GetCasinoLobbyMenuIds(DeviceInfo.Platform);
                    _lobbyMenuId = new LobbyMenuId(defaultLobbyMenuIds[0], defaultLobbyMenuIds[1], defaultLobbyMenuIds[2]);
                }
                return _lobbyMenuId;
            }
        }

        public CasinoCrossSellConfig CrossSellConfig => ProductConfigurationModule.ActiveProductConfig?.CasinoCrossSellConfig;
        public static IList<long?> GetCasinoLobbyMenuIds(DevicePlatform platform)
        {
            // Fallback of three null ids. It is used on platforms other than iOS and Android, when
            // no product config is loaded, or when that platform's configured list is empty.
            IList<long?> lobbyMenuIds = new List<long?>(new long?[3]);

            if (platform == DevicePlatform.iOS && ProductConfigurationModule.ActiveProductConfig != null && ProductConfigurationModule.ActiveProductConfig.CasinoDefaultMenuIdsiOS.Any())
            {
                lobbyMenuIds = ProductConfigurationModule.ActiveProductConfig.CasinoDefaultMenuIdsiOS;
            }
            else if (platform == DevicePlatform.Android && ProductConfigurationModule.ActiveProductConfig != null && ProductConfigurationModule.ActiveProductConfig.CasinoDefaultMenuIdsAndroid.Any())
            {
                lobbyMenuIds = ProductConfigurationModule.ActiveProductConfig.CasinoDefaultMenuIdsAndroid;
            }

            return lobbyMenuIds;
        }

        public string AppUpdateURI => _minAppModule.GetAppUpdateURI();
        /// <summary>
        /// These keys are the enum names, so subscribers must use the same enum members' names.
        /// </summary>
        public string SliderGameButtonEnabledMessagingCenterKey => DKGamingMessagingCenterKeys.BlackjackNowButtonEnabled.ToString();
        public string SliderGameHandInProgressMessagingCenterKey => DKGamingMessagingCenterKeys.BlackjackNowHandInProgress.ToString();
        public string SliderGameFirstTimeSeenMessagingCenterKey => DKGamingMessagingCenterKeys.BlackjackNowFirstTimeSeenGame.ToString();
        public string CasinoODRSGDFrameworkErrorMessagingCenterKey => DKGamingMessagingCenterKeys.PrintCasinoODRSGDFrameworkError.ToString();
        /// <summary>
        /// Feature flags are evaluated again on every read rather than captured once.
        /// </summary>
        public bool DoNativeGamesFiltering => FeatureManager.IsCasinoStandaloneNativeEmbedFilteringEnabled();
        public bool DoLaunchODRGames => FeatureManager.IsCasinoStandaloneODRGamesEnabled();
        public Uri CasinoNativeLobbyFooterUrl
        {
            get
            {
                // Parsed on every read; a missing value, or one the Uri constructor rejects such
                // as a relative path, gives null.
                if (ProductConfigurationModule.ActiveProductConfig?.CasinoNativeLobbyFooterUrl != null)
                {
                    try
                    {
                        return new Uri(ProductConfigurationModule.ActiveProductConfig?.CasinoNativeLobbyFooterUrl);
                    }
                    catch
                    {
                    }
                }

                return null;
            }
        }
        
        public CasinoSliderGamesConfig SliderGamesConfig
        {
            get
            {
                if (ProductConfigurationModule.ActiveProductConfig?.CasinoSliderGamesConfig != null)
                {
                    // An unparseable Blackjack Guid is overwritten in the shared active config
                    // itself, so later readers of that config see the replacement too. Blackjack
                    // must be non-null here.
                    if (!Guid.TryParse(ProductConfigurationModule.ActiveProductConfig?.CasinoSliderGamesConfig.Blackjack.Guid, out _))
                    {
                        ProductConfigurationModule.ActiveProductConfig.CasinoSliderGamesConfig.Blackjack.Guid = "00000000-0000-0000-0000-000000000001";
                    }

                    return ProductConfigurationModule.ActiveProductConfig.CasinoSliderGamesConfig;
                }

                return null;
            }
        }

        /// <summary>
        /// Filled by FetchLogParseConfigFile, or by subclasses through the protected setter.
        /// </summary>
        public LogParseConfigFileModel LogParseConfig { get; protected set; }
        /// <summary>
        /// Read straight from the module, so it does not depend on an active product config.
        /// </summary>
        public string ActiveSiteExperience => ProductConfigurationModule.ActiveSiteExperience;
        public string CrossProductSiteExperience => ProductConfigurationModule.ActiveProductConfig?.CrossProductSiteExperience;
        public string[] OdrLoadingScreenRegulation => ProductConfigurationModule.ActiveProductConfig?.OdrLoadingScreenRegulation;
        public bool IsCasinoApp => true;
        protected Dictionary<string, string> ODRAssetPackManifest;
        protected Dictionary<string, string> ODRResourceNameManifest;
        public event EventHandler SiteExperienceChanged;
        
        public CasinoConfiguration(
            IEventTrackingService eventTrackingService,
            IPlaySpanModule playSpanModule,
            IGamingNetworkEngine gamingNetworkEngine,
            IAuthenticationModule authenticationModule,
            IGeolocationService geolocationService,
            IGamingNavigationContext gamingNavigationContext,
            IBrazeService brazeService,
            IMinAppModule minAppModule,
            IGatedActionUtility gatedActionUtility)
        {
            _eventTrackingService = eventTrackingService;
            _playSpanModule = playSpanModule;
            _gamingNetworkEngine = gamingNetworkEngine;
            _authenticationModule = authenticationModule;
            _geolocationService = geolocationService;
            _gamingNavigationContext = gamingNavigationContext;
            _brazeService = brazeService;
            _minAppModule = minAppModule;
            _gatedActionUtility = gatedActionUtility;

            // Each authentication event is re-raised with this configuration as sender, so
            // subscribers need not reference the authentication module.
            _authenticationModule.LoggedIn += OnLoggedIn;
            _authenticationModule.LoggedOut += OnLoggedOut;
            _authenticationModule.AlreadyLoggedIn += OnAlreadyLoggedIn;

            // Clearing the cache makes the next LobbyMenuId read rebuild the ids from the current
            // product config, before SiteExperienceChanged listeners react.
            SafeMessagingCenter.Subscribe<Application, string>(this, MessagingCenterKeys.PrepareEmbeddedGamingLobby.ToString(), (sender, token) =>
            {
                _lobbyMenuId = null;
                SiteExperienceChanged?.Invoke(this, null);
            });
        }
        /// <summary>
        /// The three listed lifecycle events continue only where the casino app is enabled; every
        /// other event continues. On those events the Braze "PlayButtonTapped" event is always logged with the result.
        /// ActiveProductConfig must be non-null for them.
        /// </summary>
        public Task<bool> ShouldContinueExecutionAsync(GameLifeCycle gameLifeCycleEvent)
        {
            var shouldContinueExecution = true;
            var isCasinoAppEnabled = false;
            var eventTrackingData = new Dictionary<string, object>();

            switch (gameLifeCycleEvent)
            {
                case GameLifeCycle.MobileLobbyPlayButtonTapped:
                case GameLifeCycle.GameLaunchPreAppEmbeddedGamingSessionForOptedInUser:
                case GameLifeCycle.GamingLobbyGoBackTapped:
                    // Every platform other than iOS, not only Android, reads the Android flag.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        isCasinoAppEnabled = ProductConfigurationModule.ActiveProductConfig.IsCasinoAppEnabled;
                    }
                    else
                    {
                        isCasinoAppEnabled = ProductConfigurationModule.ActiveProductConfig.IsCasinoAndroidAppEnabled;
                    }
                    // The feature-flag override lets execution continue even when the product
                    // config disables the app.
                    shouldContinueExecution = (FeatureManager.IsCasinoAppEnabledProductConfigOverride()) || isCasinoAppEnabled;
                    // The logged isEnabled value is the final decision, including the override,
                    // not the raw config flag.
                    eventTrackingData["isEnabled"] = shouldContinueExecution;
                    _brazeService.LogCustomEvent("PlayButtonTapped", eventTrackingData);
                    break;
            }

            // Nothing is awaited; the result is computed synchronously and wrapped in a completed
            // task.
            return Task.FromResult(shouldContinueExecution);
        }

        public async Task<bool> CheckLocationAsync()
        {
            // The result comes straight from the geolocation service's StartAsync.
            return await _geolocationService.StartAsync();
        }

        public async Task PerformGatedAction(Action action, string flowType)
        {
            await _gatedActionUtility.PerformGatedAction(action, flowType);
        }

        public void AppLockPortrait()
        {
            SendAppMessageCenterKey(MessagingCenterKeys.LockPortrait);
        }

        public void AppAllowLandscape()
        {
            SendAppMessageCenterKey(MessagingCenterKeys.AllowLandscape);
        }

        /// <summary>
        /// Sends with Application.Current as sender and the enum name as message, so listeners must
        /// subscribe with sender type Application and that name.
        /// </summary>
        private void SendAppMessageCenterKey(MessagingCenterKeys key)
        {
            SafeMessagingCenter.Send<Application>(Application.Current, key.ToString());
        }

        public async Task AppNavigationPushInnerAsync(Page page)
        {
            await _gamingNavigationContext.PushInnerAsync(page);
        }

        public void AppShowToastAlert(string message, string header)
        {
            ToastMessageUtil.LongToast(message, header, 3500);
        }

        public void DebugShowToastAlert(string message, string header, string debugMessage)
        {
            // The toast appears only while the casino debug feature flag is on.
            if (FeatureManager.IsCasinoDebugEnabled())
            {
                ToastMessageUtil.LongToast(message, header, 3500);
            }
        }

        public async Task HandleSliderGameDeeplinkLaunchPrep(bool delayBeforeToast)
        {
            // The total wait is 6.5 seconds with the initial delay and 2 seconds without; the
            // toast appears after the optional 4.5-second pause.
            if (delayBeforeToast)
            {
                await Task.Delay(4500);
            }
            AppShowToastAlert("Is loading. Will begin shortly...", "Blackjack Now");
            await Task.Delay(2000);
        }
        
        /// <summary>
        /// Base implementations give an empty string or null; subclasses override these to supply a
        /// geocode and ODR game details.
        /// </summary>
        public virtual string ObtainGeocodeFromActiveSiteExperience()
        {
            return string.Empty;
        }

        public virtual string GetODRGameVersion(Game game)
        {
            return string.Empty;
        }

        public virtual string GetODRGameResourceTag(Game game)
        {
            return string.Empty;
        }

        public virtual string GetODRGameResourceName(Game game)
        {
            return string.Empty;
        }

        public virtual ILocalGameManager GetODRGameLauncher(Game game)
        {
            return null;
        }

        public async Task FetchLogParseConfigFile()
        {
            // Loaded only until one fetch succeeds; a failure is swallowed and leaves
            // LogParseConfig null, so a later call tries again.
            if (LogParseConfig == null)
            {
                try
                {
                    LogParseConfig = await _gamingNetworkEngine.CasinoBase.GetAsync<LogParseConfigFileModel>("/static/resource-manager/logParseConfig.json");
                }
                catch (Exception)
                {
                    //bury the error
                }
            }
        }

        public void LobbyFooterWebViewNavigating(WebNavigatingEventArgs webNavigatingEventArgs)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                if (webNavigatingEventArgs.Url.Contains(BrandConfigUtility.GetDeeplinkFormat() + "://sb/"))
                {
                    SafeMessagingCenter.Send(new Uri(webNavigatingEventArgs.Url),
                                                                DKGamingMessagingCenterKeys.CasinoLaunchSliderGameFromDeeplink.ToString());
                }
            }

            // Every navigation except to the footer URL itself is cancelled, forwarded deeplinks
            // included. When there is no valid footer URL, the comparison is against null and all
            // navigation is cancelled.
            if (webNavigatingEventArgs.Url != CasinoNativeLobbyFooterUrl?.ToString())
            {
                webNavigatingEventArgs.Cancel = true;
            }
        }

        private void OnLoggedIn(object sender, System.EventArgs eventArgs)
        {
            LoggedIn?.Invoke(this, eventArgs);
        }

        private void OnLoggedOut(object sender, System.EventArgs eventArgs)
        {
            LoggedOut?.Invoke(this, eventArgs);
        }

        private void OnAlreadyLoggedIn(object sender, System.EventArgs eventArgs)
        {
            AlreadyLoggedIn?.Invoke(this, eventArgs);
        }
    }
}
