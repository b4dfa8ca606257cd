/*
 * Builds league drawer items for an event group: all games, top 25, a conference or a region, each
 * with a right image path.
 */
using System;
using ALVITIA.Gaming.Api.DisplayGroupInfo;
using ALVITIA.Gaming.DataStructures;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IHasLeagueDrawer
    {
        NavigationListItem
        GetAllGamesItem(EventGroupInfo eventGroupInfo, string rightImagePath);

        NavigationListItem
        GetTop25Item(EventGroupInfo eventGroupInfo, string name, string rightImagePath);

        /// <summary>
        /// Conference and region filters are passed as pairs of strings.
        /// </summary>
        NavigationListItem
        GetConferenceItem(EventGroupInfo eventGroupInfo, Tuple<string, string> conferenceFilter, string rightImagePath);

        NavigationListItem
        GetRegionItem(EventGroupInfo eventGroupInfo, Tuple<string, string> regionFilter, string rightImagePath);
    }
}
