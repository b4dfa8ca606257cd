/*
 * Keeps games keyed by Guid in two thread-safe dictionaries. The add, remove, clear and listing
 * methods work only on the main set. A separate set of incomplete games is read only by
 * TryGetCachedGame, as a fallback when the main set has no match. Nothing here removes or clears
 * incomplete games.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.DataStores
{
    public class GameCache
    {
        private readonly ConcurrentDictionary<Guid, Game> _cachedGames = new ConcurrentDictionary<Guid, Game>();
        private readonly ConcurrentDictionary<Guid, Game> _incompleteGames = new ConcurrentDictionary<Guid, Game>();

        /// <summary>
        /// Returns false and hands back the stored game when the Guid is already cached. Otherwise
        /// existing is null and the result comes from the dictionary add, which can still be false
        /// if another thread adds the same Guid between the check and the add.
        /// </summary>
        public bool TryAdd(Game game, out Game existing)
        {
            if (this._cachedGames.TryGetValue(game.Guid, out existing))
            {
                return false;
            }

            return this._cachedGames.TryAdd(game.Guid, game);
        }

        public bool TryAddIncompleteGame(Game game)
        {
            return this._incompleteGames.TryAdd(game.Guid, game);
        }

        public bool TryAdd(Game game)
        {
            return this.TryAdd(game, out _);
        }

        public bool TryRemove(Guid gameId)
        {
            return this._cachedGames.TryRemove(gameId, out _);
        }

        public void Clear()
        {
            this._cachedGames.Clear();
        }

        public IEnumerable<Game> GetCachedGames()
        {
            return this._cachedGames.Values;
        }

        public IEnumerable<Guid> GetCachedGameIds()
        {
            return this._cachedGames.Keys;
        }

        public IEnumerable<Guid> GetCachedFreeCreditGameIds()
        {
            // ToList fixes the ids at call time, whereas the Where and OrderBy in
            // GetCachedFreeCreditGames run only when the caller enumerates.
            return this._cachedGames.Values.Where(x => x.HasFreeCredits).Select(x => x.Guid).ToList();
        }

        public IEnumerable<Game> GetCachedFreeCreditGames()
        {
            return this._cachedGames.Values.Where(x => x.HasFreeCredits).OrderBy(x => x.RestrictedFreeCredits.Expiration);
        }

        public bool TryGetCachedGame(Guid guid, out Game game)
        {
            // The main set is searched first, so a Guid present in both sets yields the complete
            // game.
            var result = this._cachedGames.TryGetValue(guid, out game);
            if(!result)
            {
                result = this._incompleteGames.TryGetValue(guid, out game);
            }

            return result;
        }

        public Game TryGetCachedGameFromProviderGameId(string providerGameId)
        {
            // Scans every cached game and returns null when no ProviderGameId matches.
            return this._cachedGames.Values.FirstOrDefault(x => x.ProviderGameId == providerGameId);
        }
    }
}
