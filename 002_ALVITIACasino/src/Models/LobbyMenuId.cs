/*
 * Immutable set of three optional numeric menu ids for featured game, categories and suggested
 * games; any of them may be null.
 */
namespace ALVITIA.Casino.Models
{
    public class LobbyMenuId
    {
        public long? FeaturedGame { get;}
        public long? Categories { get;}
        public long? SuggestedGames { get;}

        public LobbyMenuId(long? featuredGame, long? categories, long? suggestedGames)
        {
            FeaturedGame = featuredGame;
            Categories = categories;
            SuggestedGames = suggestedGames;
        }
    }
}
