using System.Collections.Generic;
using System.Net;
using ALVITIA.Native;
using Newtonsoft.Json;

namespace ALVITIA.Gaming.Networking
{
    /// <summary>
    /// The "Native" cookie that tells the web pages the app hosts which app and device they run
    /// in. Its value is the URL-encoded JSON of those details.
    /// </summary>
    public abstract class NativeCookie
    {
        private readonly Dictionary<string, string> _values;

        protected NativeCookie(IGamingNetworkEngine engine, string platform, string manufacturer, string model, string deviceId, string adId)
        {
            var configuration = NativeApp.Instance?.DependencyLocator.Get<INativeCookieConfiguration>();

            _values = new Dictionary<string, string>
            {
                { "appId", configuration?.AppId },
                { "appName", configuration?.AppName },
                { "platform", platform },
                { "manufacturer", manufacturer },
                { "model", model },
                { "deviceId", deviceId },
                { "adId", adId },
                { "deviceKey", engine.DeviceKey },
                { "deviceInstallKey", engine.DeviceInstallKey },
                { "siteExperience", engine.SiteExperience }
            };
        }

        public override string ToString() => WebUtility.UrlEncode(JsonConvert.SerializeObject(_values));
    }
}
