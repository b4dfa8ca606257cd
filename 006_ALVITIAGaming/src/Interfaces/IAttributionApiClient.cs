/*
 * Asynchronously fetches the IP address and pending attribution events.
 */
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.AttributionApi;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IAttributionApiClient
    {
        Task<GetIPAddressResponse> GetIPAddress();
        Task<PendingEventsResponse> GetPendingEvents();
    }
}
