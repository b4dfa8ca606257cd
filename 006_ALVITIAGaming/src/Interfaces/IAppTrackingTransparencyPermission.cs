/*
 * Reads the tracking permission status asynchronously; a permission request reports its result
 * through a callback instead of a returned task.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IAppTrackingTransparencyPermission
    {
        Task<AppTrackingTransparencyPermissionStatus> CheckStatusAsync();

        void RequestPermissionAsync(Action<AppTrackingTransparencyPermissionStatus> completion);
    }
}
