/*
 * Fetches service status notifications from the static resource API as a list of responses.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Api.StaticResource.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Api.StaticResource {
    public interface IStaticResourceApiClient {
        /// <summary>
        /// Omitting the type argument requests Casino notifications.
        /// </summary>
        Task<List<ServiceStatusNotificationResponse>> GetServiceStatusNotificationAsync(ServiceStatusNotificationType type = ServiceStatusNotificationType.Casino);
    }
}
