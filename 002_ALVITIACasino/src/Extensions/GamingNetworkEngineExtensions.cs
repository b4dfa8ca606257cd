using ALVITIA.Gaming.Networking;
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    /// <summary>
    /// The casino's reads of the network engine: the native cookies logged with a lobby load,
    /// which only the iOS web view shares with the app (elsewhere the string is empty).
    /// </summary>
    public static class GamingNetworkEngineExtensions
    {
        public static string GetNativeCookiesForIOSLogging(this IGamingNetworkEngine networkEngine) =>
            Device.RuntimePlatform == Device.iOS ? networkEngine?.NativeCasinoGameLaunchCookies ?? string.Empty : string.Empty;
    }
}
