/*
 * Supplies casino credit data and actions to the native layer as a Java-visible
 * ICasinoCreditsProvider. Two Kotlin MutableStateFlows hold the current restricted-game list and
 * the global credit list. The list properties read and write these flows, and the flow properties
 * expose the same objects to native collectors. The constructor subscribes to four messages, each
 * of which rebuilds the restricted-game list from the game cache. The launch and info-modal
 * methods accept either a native Game or a GUID string and forward to the launch provider or to
 * the game details coordinator, the latter posted to the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using ALVITIA.Casino.Android.Xit;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Java.Lang;
using Java.Util;
using Xamarin.Forms;
using Xamarin.KotlinX.Coroutines.Flow;
using StateFlowKt = Xamarin.KotlinX.Coroutines.Flow.StateFlowKt;
using Object = Java.Lang.Object;

namespace ALVITIA.Casino.Android.Xit
{
    using DKGamingMessagingCenterKeys = Native.Misc.DKGamingMessagingCenterKeys;

    /// <summary>
    /// Provides casino credits data to XIT layer
    /// </summary>
    public class XitCasinoCreditsProvider : Object, ICasinoCreditsProvider
    {
        private readonly IGameDataStore _gameDataStore;
        private readonly ICasinoGameDetailsCoordinator _casinoGameDetailsCoordinator;
        private readonly IGameLaunchProvider _gameLaunchProvider;

        private  IGamingNavigationContext _navigationContext;

        /// <summary>
        /// Both flows start at null, so the list getters find no Java handle until a value has been
        /// set.
        /// </summary>
        private readonly IMutableStateFlow _casinoCreditGamesFlow = StateFlowKt.MutableStateFlow(null);
        private readonly IMutableStateFlow _casinoCreditsFlow = StateFlowKt.MutableStateFlow(null);

        public XitCasinoCreditsProvider(IGameDataStore gameDataStore,
                                                  ICasinoGameDetailsCoordinator casinoGameDetailsCoordinator,
                                                  IGamingNavigationContext navigationContext,
                                                  IGameLaunchProvider gameLaunchProvider)
        {
            _gameDataStore = gameDataStore;
            _casinoGameDetailsCoordinator = casinoGameDetailsCoordinator;
            _navigationContext = navigationContext;
            _gameLaunchProvider = gameLaunchProvider;

            // Listen for Casino Credit Game Updates
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.GamesFromJurisdictionUpdated.ToString(),
                                              RefreshCasinoCreditGames);
            // All four messages run the same refresh, so any one of them replaces the whole
            // restricted-game list from the cache.
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.jurisdictionStateChanged.ToString(),
                                              RefreshCasinoCreditGames);
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.gamesFromGeolocationDataSourceUpdated.ToString(),
                                              RefreshCasinoCreditGames);
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.UserSpecificGamesUpdated.ToString(),
                                              RefreshCasinoCreditGames);
        }

        public void LaunchCasinoCreditGame(Game nativeGame)
        {
            // Both launch overloads pass the same fixed text as the launch reason and null as the
            // third argument.
            _gameLaunchProvider.LaunchCasinoCreditsGame(nativeGame,
                                                        "play button tapped - NATIVE PPW FC Game cell Tapped",
                                                        null);
        }

        public void LaunchCasinoCreditGame(string guid)
        {
            _gameLaunchProvider.LaunchCasinoCreditsGame(guid,
                                                        "play button tapped - NATIVE PPW FC Game cell Tapped",
                                                        null);
        }

        public void OnGlobalCasinoCardClicked()
        {
            _navigationContext.OpenDeeplink(
                $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/rewards/myrewards/casino");
        }

        public void ShowGameInfoModal(Game nativeGame)
        {
            // The native game is first converted to the shared model. The modal is then posted to
            // the main thread, so this method can be called from a non-UI thread.
            var game = XitGameLaunchProvider.createGameModel(nativeGame);

            Device.BeginInvokeOnMainThread(() =>
                _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(game,
                                                                               "Native PPW FC Game Info Icon Tapped"));
        }

        public void ShowGameInfoModal(string guid)
        {
            // The GUID text is parsed and looked up among cached free-credit games. First throws
            // if nothing matches and new Guid throws on malformed text, both before anything is
            // posted.
            var game =
                _gameDataStore.GameCache.GetCachedFreeCreditGames()
                              .First(b => b.Guid.Equals(new Guid(guid)));

            Device.BeginInvokeOnMainThread(() =>
                _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(game,
                                                                               "Native PPW FC Game Info Icon Tapped"));
        }

        /// <summary>
        /// The getter wraps the Java list held by the flow; the setter copies into a new ArrayList
        /// so each assignment emits a fresh value. A null value throws in ToList.
        /// </summary>
        public IList<PPWCasinoCreditGame> CasinoCreditGames
        {
            // With no emitted list the handle is IntPtr.Zero. Otherwise the wrapper is built
            // without taking ownership of the flow's Java reference.
            get => JavaList<PPWCasinoCreditGame>.FromJniHandle(_casinoCreditGamesFlow.Value?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            set
            {
                _casinoCreditGamesFlow.Value = new ArrayList(value.ToList());
            }
        }

        public IList<CasinoCredits> CasinoCreditsList
        {
            // Reads and writes the global credits flow the same way the restricted-game list uses
            // its own flow.
            get => JavaList<CasinoCredits>.FromJniHandle(_casinoCreditsFlow.Value?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            set
            {
                _casinoCreditsFlow.Value = new ArrayList(value.ToList());
            }
        }

        /// <summary>
        /// Native callers collect these flows directly, and each assignment to a list property
        /// becomes a new emitted value.
        /// </summary>
        public IFlow RestrictedCasinoCreditsGamesFlow => _casinoCreditGamesFlow;

        public IFlow GlobalCasinoCreditsFlow => _casinoCreditsFlow;

        public bool IsCasinoLobbyMigrationEnabled
        {
            get
            {
                // Asked of the feature manager on every read and never cached here.
                return FeatureManager.IsCasinoLobbyMigrationEnabled();
            }
        }

        private void RefreshCasinoCreditGames(object obj)
        {
            // Each cached game maps to one PPWCasinoCreditGame. The amount is cast to int, so any
            // fraction is dropped and 12.75 becomes 12. The large image URI is used, and the
            // expiration is formatted "MM/dd/yyyy HH:mm:ss", where "/" and ":" take the current
            // culture's separators.
            CasinoCreditGames = _gameDataStore.GameCache.GetCachedFreeCreditGames().Select(game =>
                new PPWCasinoCreditGame(game.Guid.ToString(),
                    (int) game.RestrictedFreeCredits.Amount,
                    game.Image.GetUri(Models.ImageType.Large).ToString(),
                    game.RestrictedFreeCredits.Expiration.ToString("MM/dd/yyyy HH:mm:ss")
                )).ToList();
        }
    }
}
