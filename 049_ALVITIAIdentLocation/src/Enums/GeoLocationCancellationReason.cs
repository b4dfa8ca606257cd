/*
 * Reasons passed to CancelGeolocation and StopGeoLocationChecking when a check is cancelled.
 */
namespace ALVITIA.Ident.Location.Enums
{
    public enum GeoLocationCancellationReason
    {
        AppEnteredBackground,
        UserCanceled,
        RequestTakesTooLong,
        RequestNoLongerNeeded,
        NoReason,
        Other
    }
}
