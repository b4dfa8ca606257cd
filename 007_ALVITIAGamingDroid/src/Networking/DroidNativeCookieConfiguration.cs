/*
 * Supplies constant Android app identifier and name strings through INativeCookieConfiguration.
 */
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Gaming.Droid.Networking
{
    public class DroidNativeCookieConfiguration : INativeCookieConfiguration
    {
        public string AppId => "sbandroid";

        public string AppName => "SB";
    }
}
