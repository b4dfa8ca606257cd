/*
 * Checks by event id whether flash betting is available, and keeps a cache of event groups that
 * can be stored and read back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using ALVITIA.Gaming.Api.BetOfferApi;

namespace ALVITIA.Gaming.DataLoaders
{
    public interface IFlashBetModule
    {
        Task<bool>
        IsFlashBetAvailableForEvent(string eventId);

        void CacheEventGroups(List<EventGroup> eventGroups);

        List<EventGroup> GetCachedEventGroups();
    }
}
