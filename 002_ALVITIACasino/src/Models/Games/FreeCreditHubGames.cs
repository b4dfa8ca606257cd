/*
 * Immutable holder for hub games, upcoming games and a list of unrestricted free credits; the
 * constructor stores the references as given, unchecked.
 */
using System.Collections.Generic;

namespace ALVITIA.Casino.Models.Games
{
    public class FreeCreditHubGames
    {
        public FreeCreditHubGames(IEnumerable<Game> games, IEnumerable<Game> upcomingGames, List<FreeCredits> unrestrictedFreeCredits)
        {
            Games = games;
            UpcomingGames = upcomingGames;
            UnrestrictedFreeCredits = unrestrictedFreeCredits;
        }

        public IEnumerable<Game> Games { get; }
        public IEnumerable<Game> UpcomingGames { get; }
        public List<FreeCredits> UnrestrictedFreeCredits { get; }
    }
}
