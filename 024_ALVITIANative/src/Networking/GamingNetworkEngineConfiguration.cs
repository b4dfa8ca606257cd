using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.Networking
{
    /// <summary>
    /// A network configuration for the gaming app: the three server roots of a base configuration,
    /// with API paths prefixed by the active site experience. Production, PreProd and Test are
    /// built from the brand config's domains.
    /// </summary>
    public class GamingNetworkEngineConfiguration : NetworkEngineConfiguration
    {
        public GamingNetworkEngineConfiguration(NetworkEngineConfiguration configuration)
            : base(configuration.ApiUri.ToString(), configuration.SecureUri.ToString(), configuration.LegacyUri.ToString())
        {
        }

        public override string SiteExperience => ProductConfigurationModule.ActiveSiteExperience;

        private static NetworkEngineConfigBuilder Builder => new NetworkEngineConfigBuilder(
            BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.LegacySubdomain),
            BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainProd),
            BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainPreprod),
            BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainTest),
            BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainDev));

        public static NetworkEngineConfiguration Production => Builder.GetProdDomain();

        public static NetworkEngineConfiguration PreProd => Builder.GetPreProdDomain();

        public static NetworkEngineConfiguration Test => Builder.GetTestDomain();
    }
}
