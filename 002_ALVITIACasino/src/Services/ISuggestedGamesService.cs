/*
 * Gets suggested games as categories for a menu id, gets recently played games, and merges both
 * game sequences.
 */
namespace ALVITIA.Casino.Services
{
    using ALVITIA.Casino.Models.Categories;
    using ALVITIA.Casino.Models.Games;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface ISuggestedGamesService
    {
        Task<IEnumerable<Category>> GetSuggestedGames(long menuId);

        Task<IEnumerable<Game>> GetRecentlyPlayedGames();

        /// <summary>
        /// Recently played games come first in the argument order.
        /// </summary>
        IEnumerable<Game> MergeGames(IEnumerable<Game> recentlyPlayed, IEnumerable<Game> suggested);
    }
}
