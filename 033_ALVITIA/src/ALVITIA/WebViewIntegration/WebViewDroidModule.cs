/*
 * Static state shared by the Android web view code: a device info factory, the pending geolocation
 * origin and callback, and the Firebase information retriever.
 */
using Android.Webkit;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.WebViewIntegration
{
    public class WebViewDroidModule
    {
        public static IDeviceInfoProvider CreateDroidInfoProvider()
        {
            return new DroidDeviceInfoProvider();
        }

        public static string GeolocationOrigin { get; set; }

        public static GeolocationPermissions.ICallback GeolocationCallback { get; set; }

        /// <summary>
        /// The chrome client constructor reads this, so assign it first.
        /// </summary>
        public static IFirebaseInformationRetriever FirebaseInformationRetriever { get; set; }
    }
}
