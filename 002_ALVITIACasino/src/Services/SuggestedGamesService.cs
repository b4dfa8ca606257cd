/*
 * Supplies the casino's suggested and recently played games and merges them into one list. Feature
 * flags decide what is fetched: the personalized-suggestions flag both enables popular categories
 * in the category query and turns recent games off.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Casino.Services
{
    public class SuggestedGamesService : ISuggestedGamesService
    {
        private const int MaxRecentGamesCount = 2;
        
        private readonly IGameDataStore _gameDataStore;

        public SuggestedGamesService(IGameDataStore gameDataStore)
        {
            _gameDataStore = gameDataStore;
        }

        public Task<IEnumerable<Category>> GetSuggestedGames(long menuId)
        {
            var showPopularGameCategories = FeatureManager.IsCasinoPersonalizedSuggestedGamesMobileEnabled();
            return _gameDataStore.GetCategoriesAsync(menuId, false, true, true, showPopularGameCategories, false);
        }

        public async Task<IEnumerable<Game>> GetRecentlyPlayedGames()
        {
            var areRecentGamesEnabled = FeatureManager.IsCasinoRecentlyPlayedGamesEnabled() &&
                                        !FeatureManager.IsCasinoPersonalizedSuggestedGamesMobileEnabled();

            // Asks the store for two games and also caps the result at two with Take, so a store
            // that returns more still yields at most two.
            return areRecentGamesEnabled
                ? (await _gameDataStore.GetRecentlyPlayedGamesAsync(MaxRecentGamesCount)).Take(MaxRecentGamesCount)
                    .ToArray()
                : System.Array.Empty<Game>();
        }

        public IEnumerable<Game> MergeGames(IEnumerable<Game> recentlyPlayed, IEnumerable<Game> suggested)
        {
            // Recently played games come first and keep their order, and suggested games follow,
            // skipping any whose Guid is already present; for example, recent [A,B] and suggested
            // [B,C] give [A,B,C]. Duplicates within the recent list itself are kept.
            IList<Game> mergedGames = new List<Game>(recentlyPlayed);

            foreach (var game in suggested)
            {
                if (mergedGames.FirstOrDefault(x => x.Guid == game.Guid) == null)
                {
                    mergedGames.Add(game);
                }
            }

            return mergedGames;
        }
    }
}
