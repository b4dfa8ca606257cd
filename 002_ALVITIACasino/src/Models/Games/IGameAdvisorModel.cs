/*
 * Carousel model with fetch by launched game or by game lists, reset, and per-game source lookup.
 */
using System.Collections.Generic;
using ALVITIA.Casino.Misc;

namespace ALVITIA.Casino.Models.Games
{
    public interface IGameAdvisorModel : IGamesCarouselModel
    {
        void Fetch(Game launchedGame);
        void Fetch(IEnumerable<Game> suggestedGames, IEnumerable<Game> recentlyPlayedGames = null);
        void Reset();

        GameAdvisorGameSource GetGameSource(Game game);
    }
}
