/*
 * Carries a location permission status from Plugin.Permissions to event handlers. The status is
 * set once in the constructor and is read-only.
 */
using System;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

namespace ALVITIA.Casino.EventArgs
{
    public class LocationServiceAccessRequestedEventArgs : System.EventArgs
    {
        public PermissionStatus PermissionStatus { get; }

        public LocationServiceAccessRequestedEventArgs(PermissionStatus permissionSatus)
        {
            PermissionStatus = permissionSatus;
        }
    }
}
