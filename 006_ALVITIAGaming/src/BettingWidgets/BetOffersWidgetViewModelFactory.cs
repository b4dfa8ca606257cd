using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Gaming.BettingWidgets
{
    public static class BetOffersWidgetViewModelFactory
    {
        private static readonly List<string> _liveScoreboardNotSupportedDisplayGroupIdList = new List<string> { "26", "6", "32", "19", "34" };

        /// <summary>
        /// Returns null for any widget type other than island event or league; zoneRank is only
        /// passed to league widgets.
        /// </summary>
        public static BetOffersWidgetViewModel BuildBetOffersWidgetViewModel(BetOffersWidget widget, BetComponentWidgetModelBuilder betComponentWidgetModelBuilder,
            IGamingNavigationContext gamingNavigationContext, IGamingNetworkEngine gamingNetworkEngine, int zoneRank = -1)
        {
            switch (widget)
            {
                case IslandEventWidget islandEventWidget:
                    return new IslandEventWidgetViewModel(islandEventWidget, betComponentWidgetModelBuilder, gamingNavigationContext, gamingNetworkEngine);
                case LeagueWidget leagueWidget:
                    return new LeagueWidgetViewModel(leagueWidget, betComponentWidgetModelBuilder, gamingNavigationContext, zoneRank);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns null when the event or either full team name is missing.
        /// </summary>
        public static WidgetScoreboardViewModel BuildsWidgetScoreboardViewModel(EventViewModel eventViewModel)
        {
            if (eventViewModel == null || string.IsNullOrEmpty(eventViewModel.TeamName1) || string.IsNullOrEmpty(eventViewModel.TeamName2))
            {
                return null;
            }

            // Events in the listed display groups always get the regular scoreboard, live or
            // pre-match, before the short-name and logo checks.
            var displayGroupId = eventViewModel.EventModel?.DisplayGroupId;
            if (displayGroupId != null && _liveScoreboardNotSupportedDisplayGroupIdList.Contains(displayGroupId))
            {
                if (eventViewModel.IsLive)
                {
                    return new WidgetRegularScoreboardViewModel(eventViewModel);
                }
                return new WidgetRegularPreMatchScoreboardViewModel(eventViewModel);
            }
            //S'il ne s'agit pas d'un cas spécial en dessus, on applique la règle des short names.
            if (!string.IsNullOrEmpty(eventViewModel.TeamShortName1) && !string.IsNullOrEmpty(eventViewModel.TeamShortName2) && eventViewModel.HasBothLogos)
            {
                return new WidgetShortNameScoreboardViewModel(eventViewModel);
            }

            //S'il n'y a pas des short name ou bien l'eventModel en paramètre ne dispose pas de data pour remplir les short names, et s'il y a les deux logos, on affiche un scoreboard compact
            if (eventViewModel.HasBothLogos)
            {
                return new WidgetCompactScoreboardViewModel(eventViewModel);
            }

            //S'il n'y a pas des short name ou bien il n'y a pas de logos, on affiche un compact sans logos
            return new WidgetNoLogoCompactScoreboardViewModel(eventViewModel);
        }
    }
}
