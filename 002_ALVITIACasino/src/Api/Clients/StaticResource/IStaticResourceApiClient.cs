/*
 * Lets callers fetch the service-status notification list without depending on the concrete HTTP
 * client.
 */
using ALVITIA.Casino.Api.Clients.StaticResource.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Casino.Api.Clients.StaticResource
{
    public interface IStaticResourceApiClient
    {
        Task<List<ServiceStatusNotificationResponse>> GetServiceStatusNotificationAsync();
    }
}
