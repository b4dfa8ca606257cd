/*
 * Recently played games: enabled and login flags, an async fetch, cached games, caching of game
 * Guids, and event tracking.
 */
namespace ALVITIA.Casino.Services
{
    using ALVITIA.Casino.Models.Games;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IRecentlyPlayedGamesService
    {
        // Service interface state
        bool IsCasinoRecentlyPlayedGamesSectionEnabled { get; }

        bool IsUserLoggedIn { get; }

        // Service logic
        Task<List<Game>> Fetch();

        List<Game> GetCachedGames();

        /// <summary>
        /// Takes only Guids, while GetCachedGames returns Game objects.
        /// </summary>
        void CacheGameGuids(IEnumerable<Guid> guids);

        void TrackEvent(Dictionary<string, object> properties);
    }
}
