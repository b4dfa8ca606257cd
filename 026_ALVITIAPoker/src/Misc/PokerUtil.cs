using ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// Poker helpers on the product configuration.
    /// </summary>
    public static class PokerUtil
    {
        /// <summary>
        /// The poker site experience: the active site's geo code with "-POK" after it. Throws when
        /// the active site experience has no entry in the configuration map.
        /// </summary>
        public static string GetPokerSE()
        {
            var activeSiteExperience = ProductConfigurationModule.ActiveSiteExperience;
            return $"{ProductConfigurationModule.SiteExperienceToProductConfiguration[activeSiteExperience].GeoCodeEmbeddedResourceId}-POK";
        }
    }
}
