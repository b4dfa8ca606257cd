/*
 * Exposes the active product settings to the native casino module, reading
 * ProductConfigurationModule on every access.
 */
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Gaming.ProductConfig;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitProductConfigProvider : Object, IProductConfigProvider
    {
        public string ActiveCurrencyCode => ProductConfigurationModule.ActiveCurrencyCode.Key;
        /// <summary>
        /// Turns the template's {0} placeholder into %s for Java-style formatting; for example,
        /// "${0}" becomes "$%s".
        /// </summary>
        public string ActiveCurrencyDisplayTemplate => ProductConfigurationModule.ActiveCurrencyCode.Value.DisplayCurrencyTemplate.Replace("{0}","%s");
        /// <summary>
        /// These three properties return null when no product config is active, but the two
        /// currency properties above have no such guard.
        /// </summary>
        public string CasinoNativeLobbyFooterUrl => ProductConfigurationModule.ActiveProductConfig?.CasinoNativeLobbyFooterUrl;
        public string GeoCodeEmbeddedResourceId => ProductConfigurationModule.ActiveProductConfig?.GeoCodeEmbeddedResourceId;
        public string CrossProductSiteExperience => ProductConfigurationModule.ActiveProductConfig?.CrossProductSiteExperience;
    }
}
