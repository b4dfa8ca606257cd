/*
 * Serves as the casino's entry point for the host app. It returns lobby, six-pack and native lobby
 * views, launches the slider game, controls session state, and reads or writes a few app-data
 * flags, each by delegating to an injected coordinator or store. Launch-failure events from all
 * four coordinators, and dismissal events from the embedded and lobby coordinators, are re-raised
 * as this module's own events. Lobby and six-pack loads are wrapped in tracking that records the
 * attempt and then success or failure, and exceptions are swallowed so callers receive null. A
 * loss of network access is passed on to the slider game coordinator.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.FreeCredits;
using ALVITIA.Native;
using Xamarin.Forms;
using Xamarin.Essentials;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.Xit.Views;


namespace ALVITIA.Casino
{
    /// <summary>
    /// The Remote API for the Casino module.
    /// </summary>
    public class CasinoModule : ICasinoModule, IGameStatusNotifiable
    {
        /// <summary>
        /// All six dependencies are required, and the constructor rejects null for each one.
        /// </summary>
        private readonly IEmbeddedGameCoordinator _embeddedGameCoordinator;
        private readonly IGameCoordinator _gameCoordinator;
        private readonly ISliderGameCoordinator _sliderGameCoordinator;
        private readonly ILobbyCoordinator _lobbyCoordinator;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IAppDataStore _appDataStore;

        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;
        public event EventHandler GameDismissed;
        /// <summary>
        /// Subscribes to coordinator events and to the static Connectivity.ConnectivityChanged
        /// event during construction, so forwarding starts as soon as the module exists.
        /// </summary>
        public CasinoModule(IEmbeddedGameCoordinator embeddedGameCoordinator,
                            IGameCoordinator gameCoordinator,
                            ILobbyCoordinator lobbyCoordinator,
                            ISliderGameCoordinator sliderGameCoordinator,
                            IEventTrackingService eventTrackingService,
                            IAppDataStore appDataStore)
        {
            _embeddedGameCoordinator = embeddedGameCoordinator ?? throw new ArgumentNullException(nameof(embeddedGameCoordinator));
            _gameCoordinator = gameCoordinator ?? throw new ArgumentNullException(nameof(gameCoordinator));
            _sliderGameCoordinator = sliderGameCoordinator ?? throw new ArgumentNullException(nameof(sliderGameCoordinator));
            _lobbyCoordinator = lobbyCoordinator ?? throw new ArgumentNullException(nameof(lobbyCoordinator));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
            _appDataStore = appDataStore ?? throw new ArgumentNullException(nameof(appDataStore));

            _embeddedGameCoordinator.GameLaunchFailed += OnGameLaunchFailed;
            _embeddedGameCoordinator.GameDismissed += OnGameDismissed;

            _lobbyCoordinator.GameLaunchFailed += OnGameLaunchFailed;
            _lobbyCoordinator.GameDismissed += OnGameDismissed;

            _gameCoordinator.GameLaunchFailed += OnGameLaunchFailed;

            _sliderGameCoordinator.GameLaunchFailed += OnGameLaunchFailed;

            // Attach event handlers
            Connectivity.ConnectivityChanged += OnConnectivityChanged;
        }

        void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs eventArgs)
        {
            // Only a drop to NetworkAccess.None reaches the slider coordinator; changes between
            // other access levels are ignored.
            if (eventArgs.NetworkAccess == NetworkAccess.None)
            {
                // Let the slider game know that the internet connection was lost
                _sliderGameCoordinator.AppInternetConnectionLostAsync();
            }
        }

        public async Task<FreeCreditsRewardViewModel> GetFreeCreditsRewardViewModelAsync()
        {
            // Passes straight through to the lobby coordinator.
            return await _lobbyCoordinator.GetFreeCreditsRewardViewModelAsync();
        }

        public async Task<ContentView> GetLobbyContentViewAsync(long? categoryId = null, bool forceCasinoRefresh = false)
        {
            // Starts a new lobby tracking instance before loading. An empty cookie string sends no
            // extra properties, and any other value, including null, is sent under the iOSCookies
            // key.
            var nativeCookiesForIOSLogging = NativeApp.Instance.DependencyLocator.Get<Gaming.Networking.IGamingNetworkEngine>().GetNativeCookiesForIOSLogging();
            _eventTrackingService.StartAndTrackNewCasinoLobbyInstance(nativeCookiesForIOSLogging == ""
                ? null
                : new System.Collections.Generic.Dictionary<string, object> { { "iOSCookies", nativeCookiesForIOSLogging } });

            // A null view and a thrown exception both count as failures and are tracked with a
            // message and a stack trace. Only a non-null view records success. Exceptions never
            // reach the caller, who gets null instead.
            try
            {
                var lobbyContentView = await _lobbyCoordinator.GetLobbyContentViewAsync(categoryId, forceCasinoRefresh);

                if (lobbyContentView == null)
                {
                    _eventTrackingService.TrackCasinoLobbyFailureEvent("Casino Lobby failed to load: lobbyContentView is null from LobbyCoordinator.GetLobbyContentViewAsync",
                        nameof(GetLobbyContentViewAsync),
                        Environment.StackTrace);
                }
                else
                {
                    _eventTrackingService.TrackCasinoLobbyLoadSuccess();
                }

                return lobbyContentView;
            }
            catch (Exception ex)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("Casino Lobby failed to load: " + ex.Message,
                                                                   nameof(GetLobbyContentViewAsync), ex.StackTrace);
                return null;
            }
        }

        public Task<ContentView> GetSixPackContentViewAsync()
        {
            // Event track a Six-Pack attempt separate from the Casino Lobby Loads, reusing the CasinoLobbyLoad event.
            _eventTrackingService.TrackCasinoLobbyLoad("Attempt 6-pack launch");

            try
            {
                // The coordinator's task is returned without being awaited, so the null check and
                // the catch apply to the task object and to synchronous throws, not to the task's
                // eventual result.
                var embeddedGameContentView = _embeddedGameCoordinator.GetEmbeddedGameContentAsync();
                if (embeddedGameContentView == null)
                {
                    _eventTrackingService.TrackCasinoLobbyFailureEvent("Casino 6-pack failed to load: embeddedGameContentView is null from EmbeddedGameCoordinator.GetEmbeddedGameContentAsync",
                    nameof(GetSixPackContentViewAsync),
                    Environment.StackTrace);
                }

                return embeddedGameContentView;
            }
            catch (Exception ex)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("Casino 6-pack  failed to load: " + ex.Message,
                                                                   nameof(GetSixPackContentViewAsync), ex.StackTrace);
                return null;
            }
        }

        public ContentView GetNativeLobbyView()
        {
            // Synchronous counterpart of the lobby load: it tracks a new lobby instance the same
            // way, then returns a fresh native lobby view, or null if anything throws.
            var nativeCookiesForIOSLogging = NativeApp.Instance.DependencyLocator.Get<Gaming.Networking.IGamingNetworkEngine>().GetNativeCookiesForIOSLogging();
            _eventTrackingService.StartAndTrackNewCasinoLobbyInstance(nativeCookiesForIOSLogging == ""
                ? null
                : new System.Collections.Generic.Dictionary<string, object> { { "iOSCookies", nativeCookiesForIOSLogging } });

            try
            {
                _eventTrackingService.TrackCasinoLobbyLoad($"Loading Native Lobby");

                return new XitLobbyContentView();
            }
            catch (Exception ex)
            {
                _eventTrackingService.TrackCasinoLobbyFailureEvent("Casino Lobby failed to load: " + ex.Message,
                                                                   nameof(GetNativeLobbyView), ex.StackTrace);
                return null;
            }
        }

        public async Task OpenCasinoSliderGameAsync(string context)
        {
            await _sliderGameCoordinator.LaunchSliderGameWithGateAsync(context, false);
        }

        /// <summary>
        /// Returns the lobby coordinator's answer on whether the active state could be set.
        /// </summary>
        public bool TrySetLobbyActiveState(bool value) => _lobbyCoordinator.TrySetActiveState(value);

        /// <summary> Resumed the current game session. This will allow the user to access the game if required.</summary>
        public void ResumeSession()
        {
            _gameCoordinator.ResumeSession();
            // Resuming also resubscribes the lobby to its pusher channels, while suspending
            // touches only the game coordinator.
            _lobbyCoordinator.SubscribeToCasinoLobbyPusherChannels();
        }

        /// <summary> Suspends the current game session. This will deny user access to the game if there is a current session active.</summary>
        public void SuspendSession()
        {
            _gameCoordinator.SuspendSession();
        }

        public async Task<bool> GetSliderGameActiveStatus()
        {
            return await _sliderGameCoordinator.IsSliderGameActiveAsync();
        }

        public bool GetAppDataStoreKeySliderCasinoGameIconEnabled()
        {
            // Default value to TRUE since we always want to show the SliderCasinoGameIcon, unless it has been
            // explicitly turned off.
            return GetAppDataStoreKeyBool(AppDataStoreKey.SliderCasinoGameIconEnabled, defaultValue: true);
        }

        public bool SetAppDataStoreKeySliderCasinoGameIconEnabled(bool value)
        {
            // Stores the flag as bool.ToString(), "True" or "False", which is exactly what
            // GetAppDataStoreKeyBool matches when reading it back.
            return _appDataStore.SetValue(value.ToString(), AppDataStoreKey.SliderCasinoGameIconEnabled);
        }

        public bool GetAppDataStoreKeyHasSeenSliderCasinoGameIconNotification()
        {
            // Reads false when the key is unset or holds anything other than "True" or "False".
            return GetAppDataStoreKeyBool(AppDataStoreKey.HasSeenSliderCasinoGameIconNotification);
        }

        public bool GetAppDataStoreKeyIsSliderCasinoGameInProgress(CasinoSliderGameConfig sliderConfig)
        {
            // *** Hard coded to always take the value from the Cloud ***
            return GetAppDataStoreKeyBool(new AppDataStoreKey(sliderConfig.GameInProgressKey, true));
        }

        /// <summary>
        /// Maps the stored string to a bool by exact, case-sensitive comparison with "True" and
        /// "False"; anything else, including null or "true", yields defaultValue. Example: stored
        /// "False" with defaultValue true gives false, while stored "yes" gives true.
        /// </summary>
        bool GetAppDataStoreKeyBool(AppDataStoreKey appDataStoreKey, bool defaultValue = false)
        {
            var result = _appDataStore.GetValue(appDataStoreKey);

            return result == true.ToString() ? true : result == false.ToString() ? false : defaultValue;
        }

        /// <summary>
        /// Re-raises the event with the module as sender instead of the coordinator that reported
        /// it.
        /// </summary>
        private void OnGameLaunchFailed(object sender, GameLaunchFailedEventArgs eventArgs) => GameLaunchFailed?.Invoke(this, eventArgs);
        private void OnGameDismissed(object sender, System.EventArgs eventArgs) => GameDismissed?.Invoke(this, eventArgs);
    }
}
