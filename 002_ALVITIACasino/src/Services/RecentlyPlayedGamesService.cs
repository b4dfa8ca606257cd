/*
 * Supplies the lobby's recently played games, either fresh from the game data store or from a
 * locally persisted list of game GUIDs. Both paths resolve games against the data store's
 * GameCache, so callers get the cached instances, and entries missing from the cache are dropped.
 * CacheGameGuids writes the GUID list that GetCachedGames later reads, under the same app data
 * store key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json;

namespace ALVITIA.Casino.Services
{
    public class RecentlyPlayedGamesService : IRecentlyPlayedGamesService
    {
        private readonly IAppDataStore _appDataStore;
        private readonly IGameDataStore _gameDataStore;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IEventTrackingService _eventTrackingService;

        public RecentlyPlayedGamesService(IAppDataStore appDataStore, IGameDataStore gameDataStore, IAuthenticationModule authenticationModule, IEventTrackingService eventTrackingService)
        {
            _appDataStore = appDataStore;
            _gameDataStore = gameDataStore;
            _authenticationModule = authenticationModule;
            _eventTrackingService = eventTrackingService;
        }

        /// <summary>
        /// Queries the feature manager on every access rather than caching the value.
        /// </summary>
        public bool IsCasinoRecentlyPlayedGamesSectionEnabled => FeatureManager.IsCasinoRecentlyPlayedGamesSectionEnabled();

        public bool IsUserLoggedIn => _authenticationModule.IsLoggedIn;

        public async Task<List<Game>> Fetch()
        {
            var games = await _gameDataStore.GetRecentlyPlayedGamesAsync(10);
            // A null response stays null rather than becoming an empty list. Each returned game is
            // replaced by its cached instance.
            return MapFromCache(games);
        }

        public List<Game> GetCachedGames()
        {
            var games = new List<Game>();

            // A missing stored value yields an empty list. Stored GUIDs are resolved in their
            // stored order, and any that are absent from the game cache are skipped.
            var gameGuidsSource = _appDataStore.GetValue(AppDataStoreKey.CachedRecentlyPlayedGames);
            if (gameGuidsSource != null)
            {
                var gameGuids = JsonConvert.DeserializeObject<List<Guid>>(gameGuidsSource);
                if (gameGuids != null)
                {
                    foreach (var gameGuid in gameGuids)
                    {
                        if (_gameDataStore.GameCache.TryGetCachedGame(gameGuid, out var foundGame))
                        {
                            games.Add(foundGame);
                        }
                    }
                }
            }

            return games;
        }

        public void CacheGameGuids(IEnumerable<Guid> guids)
        {
            // An empty sequence leaves the previously stored list untouched instead of clearing
            // it.
            if (guids.Any())
            {
                _appDataStore.SetValue(JsonConvert.SerializeObject(guids), AppDataStoreKey.CachedRecentlyPlayedGames);
            }
        }

        public void TrackEvent(Dictionary<string, object> properties)
        {
            _eventTrackingService.TrackCasinoLobbyFailureEvent(properties);
        }

        /// <summary>
        /// Games not found in GameCache are logged as Info events naming the game and its GUID and
        /// then left out, so the result can be shorter than the input.
        /// </summary>
        private List<Game> MapFromCache(IEnumerable<Game> games)
        {
            if (games == null)
            {
                return null;
            }

            var gamesMapped = new List<Game>();

            foreach (var game in games.ToList())
            {
                if (_gameDataStore.GameCache.TryGetCachedGame(game.Guid, out var cachedGame))
                {
                    gamesMapped.Add(cachedGame);
                }
                else
                {
                    _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.Info, new Dictionary<string, object>
                    {
                        {"ErrorInfo", $"{game.Name} ({game.Guid}) RP game is ignored because isn't found in global cache"}
                    });
                }
            }

            return gamesMapped;
        }
    }
}
