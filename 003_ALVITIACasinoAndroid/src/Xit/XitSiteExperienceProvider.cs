/*
 * Exposes the network engine's SiteExperience string to the native module, reading it from the
 * engine on every access rather than storing a copy.
 */
using Com.Mirilor.Xit.Gaming.Core.Init;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitSiteExperienceProvider : Java.Lang.Object, ISiteExperienceProvider
    {
        private readonly IGamingNetworkEngine _networkEngine;
        public string SiteExperience => _networkEngine.SiteExperience;

        public XitSiteExperienceProvider(IGamingNetworkEngine networkEngine)
        {
            _networkEngine = networkEngine;
        }
    }
}
