/*
 * Contract to fetch, asynchronously, the status notification for one
 * ServiceStatusNotificationType: Casino, Poker or AppCompatibility.
 */
using ALVITIA.Casino.Models;
using ALVITIA.Native.Misc;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IServiceNotificationModule
    {
        Task<ServiceStatusNotification> GetServiceNotificationAsync(ServiceStatusNotificationType type);
    }
}
