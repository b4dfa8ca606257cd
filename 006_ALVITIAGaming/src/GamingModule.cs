using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// Sets the gaming app up for the site experience (market) the network engine is on: the
    /// product config of that site experience becomes the active one. When it was not among the
    /// loaded configs they are fetched again. The app then tells a changed site experience.
    /// </summary>
    public class GamingModule
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        public GamingModule(IGamingNetworkEngine gamingNetworkEngine)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
        }

        public async void SetForSiteExperience()
        {
            await SetForSiteExperienceAsync();
        }

        public async Task<bool> SetForSiteExperienceAsync()
        {
            var siteExperience = _gamingNetworkEngine.SiteExperience;
            if (!string.IsNullOrEmpty(siteExperience))
            {
                ProductConfigurationModule.DefaultSiteExperience = siteExperience;
            }

            if (ProductConfigurationModule.SiteExperienceToProductConfiguration.TryGetValue(ProductConfigurationModule.ActiveSiteExperience ?? "", out var productConfiguration))
            {
                ProductConfigurationModule.ActiveProductConfig = productConfiguration;
                (Xamarin.Forms.Application.Current as App)?.SendSiteExperienceUpdated();
                return true;
            }

            if (!await ProductConfigurationModule.GetProductConfigsAsync(_gamingNetworkEngine, "SiteExperienceChanged"))
            {
                return false;
            }
            (Xamarin.Forms.Application.Current as App)?.SendSiteExperienceUpdated();
            return true;
        }
    }
}
