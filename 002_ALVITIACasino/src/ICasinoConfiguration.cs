/*
 * Declares what the casino code needs from its host: Pusher settings, lobby and deeplink URIs,
 * cookie and client keys, marketing zones, slider and cross-sell configuration, messaging keys,
 * site experience, and flags for native filtering and ODR launches. Login and site-experience
 * events let consumers react to session changes. The methods cover location checks, gated actions,
 * orientation, navigation, toasts, slider deeplink prep, lobby footer navigation, ODR game lookups
 * and launchers, and loading the log-parse config. ShouldContinueExecutionAsync lets the host
 * decide whether a step named by GameLifeCycle goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Casino.Extensions;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    /// <summary>
    /// Lifecycle points passed to ShouldContinueExecutionAsync; the first one is zero.
    /// </summary>
    public enum GameLifeCycle
    {
        WillLaunchCashGame = 0,
        WillLaunchSliderGame,
        WillLaunchFreeCreditGame,
        MobileLobbyPlayButtonTapped,
        GameLaunchPreAppEmbeddedGamingSessionForOptedInUser,
        GamingLobbyGoBackTapped
    }

    public interface ICasinoConfiguration
    {
        #region Public Properties
        string PusherCluster { get; }

        string PusherAppKey { get; }

        string CasinoUserPusherChannel { get; }

        Uri GameLobbyRedirectUri { get; }

        string DeeplinkScheme { get; }

        string GchCookieName { get; }
        string PlaySpanClientKey { get; }

        string EmbeddedApplicationType { get; }

        IEnumerable<string> MarketingZones { get; }

        LobbyMenuId LobbyMenuId { get; }

        CasinoCrossSellConfig CrossSellConfig { get; }

        string AppUpdateURI { get; }

        string SliderGameButtonEnabledMessagingCenterKey { get; }

        string SliderGameHandInProgressMessagingCenterKey { get; }
        string SliderGameFirstTimeSeenMessagingCenterKey { get; }

        string CasinoODRSGDFrameworkErrorMessagingCenterKey { get; }

        bool DoNativeGamesFiltering { get; }

        bool DoLaunchODRGames { get; }

        #endregion

        #region Events
        event EventHandler LoggedIn;

        event EventHandler LoggedOut;

        event EventHandler AlreadyLoggedIn;

        event EventHandler SiteExperienceChanged;

        string UserKey { get; }

        Uri CasinoNativeLobbyFooterUrl { get; }

        CasinoSliderGamesConfig SliderGamesConfig { get; }

        LogParseConfigFileModel LogParseConfig { get; }

        string ActiveSiteExperience { get; }

        string CrossProductSiteExperience { get; }

        string[] OdrLoadingScreenRegulation { get; }

        bool IsCasinoApp { get; }

        /// <summary>
        /// The only settable member here, so consumers can replace the tag mapping.
        /// </summary>
        Dictionary<string, string> GameTagMapping { get; set; }

        Task<bool> ShouldContinueExecutionAsync(GameLifeCycle lifeCycleEvent);

        #endregion

        #region Methods

        Task<bool> CheckLocationAsync();

        /// <summary>
        /// Takes the action and a flow type; whether and when the action runs is up to the
        /// implementation.
        /// </summary>
        Task PerformGatedAction(Action action, string flowType);

        void AppLockPortrait();

        void AppAllowLandscape();

        Task AppNavigationPushInnerAsync(Page page);

        void AppShowToastAlert(string message, string header);

        /// <summary>
        /// Like AppShowToastAlert, with an extra debug message.
        /// </summary>
        void DebugShowToastAlert(string message, string header, string debugMessage);

        Task HandleSliderGameDeeplinkLaunchPrep(bool delayBeforeToast);

        void LobbyFooterWebViewNavigating(WebNavigatingEventArgs webNavigatingEventArgs);

        string GetODRGameVersion(Game game);

        string GetODRGameResourceTag(Game game);

        string GetODRGameResourceName(Game game);

        ILocalGameManager GetODRGameLauncher(Game game);

        Task FetchLogParseConfigFile();

        /// <summary>
        /// Derives a geocode string from the active site experience.
        /// </summary>
        string ObtainGeocodeFromActiveSiteExperience();

        #endregion
    }
}
