/*
 * Holds three currency display strings, a display template, a default display and a default
 * symbol, each serialized under its camelCase member name.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class CurrencyConfiguration
    {
        [DataMember(Name = "displayCurrencyTemplate")]
        public string DisplayCurrencyTemplate { get; set; }

        [DataMember(Name = "defaultCurrencyDisplay")]
        public string DefaultCurrencyDisplay { get; set; }

        [DataMember(Name = "defaultCurrencySymbol")]
        public string DefaultCurrencySymbol { get; set; }
    }
}
