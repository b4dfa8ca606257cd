/*
 * Builds the native cookie payload for Android from the platform tag "android", the device
 * manufacturer and model, the Android ID and the engine's AdId. The ID is an empty string when
 * there is no application context.
 */
using Android.App;
using Android.OS;
using Android.Provider;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Gaming.Droid.Networking
{
    public class DroidNativeCookie : NativeCookie
    {
        public DroidNativeCookie(DroidGamingNetworkEngine engine) : base(engine, "android", Build.Manufacturer, Build.Model, GetDeviceId(), engine.AdId)
        {
        }

        static string GetDeviceId()
        {
            var activity = Application.Context;

            if (activity != null)
                return Settings.Secure.GetString(activity.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            else
                return "";
        }
    }
}
