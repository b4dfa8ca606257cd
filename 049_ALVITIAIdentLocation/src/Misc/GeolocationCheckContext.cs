namespace ALVITIA.Ident.Location.Misc
{

    /// <summary>
    /// Context class, so we can determine where each check from is doing the check, for appropriate handling.
    /// </summary>
    public class GeolocationCheckContext
    {
        /// <summary>
        /// Context strings passed into checks. These are static fields that are not readonly, so
        /// any code can reassign them.
        /// </summary>
        public static string GCHTaskSchedulerRefresh = "GCHTaskSchedulerRefresh";

        public static string RestrictedLocForceGeoCheck = "RestrictedLocForceGeoCheck";

        public static string WebViewForceGeolocationCheck = "WebViewForceGeolocationCheck";
    }
}
