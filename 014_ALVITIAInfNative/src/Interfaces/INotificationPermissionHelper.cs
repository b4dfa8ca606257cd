/*
 * Async checks and a request for notification permission, each yielding a bool, plus a setup call
 * for activity results.
 */
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface INotificationPermissionHelper
    {
        void RegisterActivityResult();
        Task<bool> RequestNotificationPermission();
        Task<bool> AreNotificationsEnabled();
        Task<bool> CanRequestNotificationPermission();
    }
}
