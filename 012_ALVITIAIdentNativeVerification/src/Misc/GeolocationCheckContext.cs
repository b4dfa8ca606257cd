namespace ALVITIA.Ident.Native.Verification.Misc
{
    /// <summary>
    /// Provides information in public fields that is trackable via Request for Event Tracker
    /// </summary>
    public class GeolocationCheckContext
    {
        /// <summary>
        /// The check names below are static and mutable, not const, so any caller can reassign
        /// them.
        /// </summary>
        public GeolocationCheckContext()
        {
        }

        /// <summary>
        /// This represents if geolocation failed in our verifcation permissions flow
        /// </summary>
        public static string PermissionsFlowGeolocationCheck = "PermsFlowGeoCheck";

        /// <summary>
        /// This represents if geolocation failed in our onprem registration flow. A location request is made automatically and then can be manually made again. Differentiating the two
        /// will be necessary to accurately track the health of geolocation verification rates later on.
        /// </summary>
        public static string OnPremReg = "OnPremRegRetry";
    }
}
