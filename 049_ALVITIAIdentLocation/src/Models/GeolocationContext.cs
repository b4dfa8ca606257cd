namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// Defines a list of contexts for geolocation.
    /// </summary>
    public enum GeolocationContext
    {
        /// <summary>
        /// Going back to the idle state.  We will return back here
        /// with an invoke, focus, etc.
        /// </summary>
        Idle,

        /// <summary>
        /// When we go into the background, this is where we park.
        /// </summary>
        CheckingLocation,

        /// <summary>
        /// When we've passed location checks, we park here indefinetly.
        /// </summary>
        VerifiedLocation,

        /// <summary>
        ///  Will hold our restricted location until resumed/invoked/etc.
        /// </summary>
        RestrictedLocation,

        /// <summary>
        /// The check needs high accuracy before it can pass.
        /// </summary>
        HighAccuracyNeeded,

        /// <summary>
        /// Cancel button pressed
        /// </summary>
        GeoCheckCancelled,

        /// <summary>
        /// A check forced from the restricted-location popup is running.
        /// </summary>
        RestrictedForcePopup,

        /// <summary>
        /// Restricted because blocked software or a blocked service was found.
        /// </summary>
        Blocked,

        DoesNotExist,
        NotFunday,
        StateLineAllowedNative,
        StateWholeSaleNative,

        /// <summary>
        /// The names the other modules use: Verified and Valid for a verified location, Restricted
        /// and NotVerified for a restricted one.
        /// </summary>
        Verified = VerifiedLocation,
        Valid = VerifiedLocation,
        Restricted = RestrictedLocation,
        NotVerified = RestrictedLocation
    }
}
