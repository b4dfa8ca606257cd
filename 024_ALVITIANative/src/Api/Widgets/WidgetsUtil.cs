/*
 * Reports whether gamelines are off for a bet-offers widget. A LeagueWidget returns its disabled
 * flag, and an IslandEventWidget counts as disabled unless its enabled flag is set. Any other
 * type, including a plain BetOffersWidget or null, gives false.
 */
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Native.Api.Widgets
{
    public static class WidgetsUtil
    {
        public static bool IsGameLinesDisabled(BetOffersWidget betOffersWidget)
        {
            if (betOffersWidget is LeagueWidget leagueWidget)
            {
                return leagueWidget.IsGameLinesDisabled;
            }

            return betOffersWidget is IslandEventWidget islandEventWidget && !islandEventWidget.IsGameLinesEnabled;
        }
    }
}
