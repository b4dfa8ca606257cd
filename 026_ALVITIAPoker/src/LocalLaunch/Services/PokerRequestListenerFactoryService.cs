/*
 * Creates and caches one request listener and one resource manager per poker asset type, each type
 * on its own local port. The first call for a type builds a listener configuration on that type's
 * port, a listener and the matching manager, then stores both. Later calls return the cached
 * manager and ignore their other arguments. The storage folder depends on the type: an
 * environment-named folder for the lobby, a versioned folder per slider game, and a fixed
 * poker-client folder for the game client.
 */
using ALVITIA.Poker.Extensions;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Gaming.Networking;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer;
using ALVITIA.Poker.LocalLaunch.ResourceManagers;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.Services
{
    public static class PokerRequestListenerFactoryService
    {
        /// <summary>
        /// The lobby and client managers also read LobbyPort when rewriting URLs, so it has to
        /// match the port the lobby listener was built with.
        /// </summary>
        public static int LobbyPort = 18300;
        public static int SliderGamePort = 18400;
        public static int GameClientPort = 18500;

        private static Dictionary<PokerAssetType, IPokerRequestListener> _requestListeners = new Dictionary<PokerAssetType,IPokerRequestListener>();
        private static Dictionary<PokerAssetType, IPokerResourceManager> _resourceManagers = new Dictionary<PokerAssetType, IPokerResourceManager>();

        public static IPokerResourceManager GetPokerLocalLoadManager(string localStorageLocation, PokerAssetType type,
            string pokerSliderGame = "dk-poker-blackjack-slider")
        {
            // The cache key is only the type, so a later call with a different storage location or
            // slider game still gets the first manager.
            if (DoServicesExist(type))
            {
                return _resourceManagers[type];
            }

            var environment = PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().CurrentEnvironmentString;
            switch (type)
            {
                case PokerAssetType.Lobby:
                    // For example, an environment string "prod" gives the folder web-lobby-prod.
                    var lobbyStorageLocation = $"web-lobby-{environment}";
                    var lobbyRequestListenerConfig = new PokerRequestListenerConfiguration(LobbyPort);
                    var lobbyRequestListener = new PokerRequestListener(lobbyRequestListenerConfig,
                        new MediaTypeDataStore(), type);
                    var lobbyResourceManager = new PokerLobbyResourceManager(lobbyRequestListener, lobbyRequestListenerConfig,
                        localStorageLocation, lobbyStorageLocation);
                    _requestListeners[PokerAssetType.Lobby] = lobbyRequestListener;
                    _resourceManagers[PokerAssetType.Lobby] = lobbyResourceManager;
                    return lobbyResourceManager;
                case PokerAssetType.Slider_BlackJack:
                    // The folder is built from the game name and that game's version in
                    // PokerLocalAssetVersionManager.SliderVersions.
                    var sliderStorageLocation = $"games/{pokerSliderGame}/{PokerLocalAssetVersionManager.SliderVersions[pokerSliderGame]}";
                    var sliderRequestListenerConfig = new PokerRequestListenerConfiguration(SliderGamePort);
                    var sliderRequestListener = new PokerRequestListener(sliderRequestListenerConfig,
                        new MediaTypeDataStore(), type);
                    var sliderResourceManager = new PokerSliderResourceManager(sliderRequestListener, sliderRequestListenerConfig,
                        localStorageLocation, sliderStorageLocation);
                    _requestListeners[PokerAssetType.Slider_BlackJack] = sliderRequestListener;
                    _resourceManagers[PokerAssetType.Slider_BlackJack] = sliderResourceManager;
                    return sliderResourceManager;
                case PokerAssetType.Game:
                    string clientStorageLocation = "poker-client";
                    var clientRequestListenerConfig = new PokerRequestListenerConfiguration(GameClientPort);
                    var clientRequestListener = new PokerRequestListener(clientRequestListenerConfig,
                        new MediaTypeDataStore(), type);
                    var clientResourceManager = new PokerClientResourceManager(clientRequestListener, clientRequestListenerConfig,
                        localStorageLocation, clientStorageLocation);
                    _requestListeners[PokerAssetType.Game] = clientRequestListener;
                    _resourceManagers[PokerAssetType.Game] = clientResourceManager;
                    return clientResourceManager;
                // Any other asset type gets no manager, and nothing is cached for it.
                default:
                    return null;
            }
        }

        private static bool DoServicesExist(PokerAssetType type)
        {
            // Both entries must be present and non-null; if only one exists, the switch above
            // builds and overwrites both.
            var requestListenerExists = _requestListeners.ContainsKey(type) && _requestListeners[type] != null;
            var resourceManagerExists = _resourceManagers.ContainsKey(type) && _resourceManagers[type] != null;
            return requestListenerExists && resourceManagerExists;
        }
    }
}
