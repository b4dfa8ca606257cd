using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;

namespace ALVITIA.Gaming.ProductConfig
{
    /// <summary>
    /// Holds the product configuration of every site experience, fetched from the brand's product
    /// config endpoint, and the configuration and currency of the active site experience.
    /// </summary>
    public static class ProductConfigurationModule
    {
        /// <summary>
        /// Absolute address of the product config file, set from the brand config.
        /// </summary>
        public static string ProductConfigApiEndpoint { get; set; }

        /// <summary>
        /// The brand's site experience, set from the brand config.
        /// </summary>
        public static string DefaultSiteExperience { get; set; }

        public static string ActiveSiteExperience => DefaultSiteExperience;

        public static Dictionary<string, ProductConfiguration> SiteExperienceToProductConfiguration { get; private set; } = new Dictionary<string, ProductConfiguration>();

        public static Dictionary<string, CurrencyConfiguration> CurrencyCodes { get; private set; }

        /// <summary>
        /// The HTTP status of the last fetch that failed (0 when no answer came), which the crisis
        /// page shows as its error code.
        /// </summary>
        public static int LastErrorStatus { get; private set; }

        public static ProductConfiguration ActiveProductConfig { get; set; }

        public static KeyValuePair<string, CurrencyConfiguration> ActiveCurrencyCode { get; set; }

        /// <summary>
        /// Fetches the product configs and makes the active site experience's entry active. Never
        /// throws: a failed or empty fetch returns false and leaves the previous configs in place.
        /// The context names the caller ("D" for the refresh daemon) in the log.
        /// </summary>
        public static async Task<bool> GetProductConfigsAsync(IGamingNetworkEngine gamingNetworkEngine, string context)
        {
            if (string.IsNullOrEmpty(ProductConfigApiEndpoint))
            {
                return false;
            }

            try
            {
                var response = await gamingNetworkEngine.Other.GetAsync<ProductConfigsResponse>(ProductConfigApiEndpoint).ConfigureAwait(false);

                if (response?.SiteExperiences == null)
                {
                    System.Diagnostics.Debug.WriteLine($"Product config ({context}): empty response");
                    return false;
                }

                SiteExperienceToProductConfiguration = response.SiteExperiences;
                CurrencyCodes = response.CurrencyCodes ?? CurrencyCodes;

                var siteExperience = ActiveSiteExperience;
                if (siteExperience == null || !SiteExperienceToProductConfiguration.TryGetValue(siteExperience, out var productConfiguration))
                {
                    System.Diagnostics.Debug.WriteLine($"Product config ({context}): no entry for {siteExperience}");
                    return false;
                }

                ActiveProductConfig = productConfiguration;

                var currencyCode = productConfiguration.DefaultCurrencyCode ?? "USD";
                if (CurrencyCodes != null && CurrencyCodes.TryGetValue(currencyCode, out var currencyConfiguration))
                {
                    ActiveCurrencyCode = new KeyValuePair<string, CurrencyConfiguration>(currencyCode, currencyConfiguration);
                }

                return true;
            }
            catch (Exception e)
            {
                LastErrorStatus = (int)((e as Inf.Native.Networking.HttpClientException)?.Response?.StatusCode ?? 0);
                System.Diagnostics.Debug.WriteLine($"Product config ({context}): {e.Message}");
                return false;
            }
        }
    }
}
