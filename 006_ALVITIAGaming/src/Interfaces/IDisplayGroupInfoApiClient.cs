/*
 * Fetches all display group info, the event groups of one display group, and a single event
 * group's info, which needs both the event group id and the display group id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.DisplayGroupInfo;

namespace ALVITIA.Gaming.Interfaces
{
    #region Interface::IDisplayGroupInfoApiClient

    public interface IDisplayGroupInfoApiClient
    {
        Task<List<DisplayGroupInfo>>
        GetDisplayGroupInfo();

        Task<List<EventGroupInfo>>
        GetEventGroupsForDisplayGroup(string displayGroupId);

        Task<EventGroupInfo>
        GetEventGroupInfoForEventGroup(string eventGroupId, string displayGroupId);

    }

    #endregion Interface
}
