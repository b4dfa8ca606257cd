/*
 * Fetches one event by id; query parameters are optional, default to null, and use the
 * EventQueryParams type nested in EventApiClient.
 */
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.EventApi;
using Newtonsoft.Json;
namespace ALVITIA.Gaming.Interfaces
{
    #region Interface::IEventApiClient

    public interface IEventApiClient
    {
        #region Methods::Public

        Task<EventResponse>
        GetEvent
        (
            string eventId,
            ALVITIA.Gaming.Api.EventApi.EventApiClient.EventQueryParams queryParams = null
        );
        #endregion Methods
    }
    #endregion Interface
}
