/*
 * Permission states for app tracking transparency, plus Unknown.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public enum AppTrackingTransparencyPermissionStatus
    {
        NotDetermined,
        Restricted,
        Denied,
        Authorized,
        Unknown
    }
}
