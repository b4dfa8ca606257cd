/*
 * Wraps a Plugin.Permissions permission status, fixed at construction, for handlers that react
 * when location access is needed.
 */
using Plugin.Permissions.Abstractions;

namespace ALVITIA.Casino.EventArgs
{
    public class LocationServiceAccessRequiredEventArgs : System.EventArgs
    {
        public PermissionStatus PermissionStatus { get; }

        public LocationServiceAccessRequiredEventArgs(PermissionStatus permissionSatus)
        {
            PermissionStatus = permissionSatus;
        }
    }
}
