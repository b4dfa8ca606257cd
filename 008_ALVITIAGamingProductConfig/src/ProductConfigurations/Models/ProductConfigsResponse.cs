using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    /// <summary>
    /// The product config service's answer: one configuration per site experience and the display
    /// settings of each currency code.
    /// </summary>
    [DataContract]
    public class ProductConfigsResponse
    {
        [DataMember(Name = "siteExperiences")]
        public Dictionary<string, ProductConfiguration> SiteExperiences { get; set; }

        [DataMember(Name = "currencyCodes")]
        public Dictionary<string, CurrencyConfiguration> CurrencyCodes { get; set; }
    }
}
