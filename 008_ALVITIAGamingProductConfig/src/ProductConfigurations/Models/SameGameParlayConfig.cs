/*
 * Data contracts for same game parlay settings: two flags, a widget whose native list holds
 * entries with a web view URL and minimum version, and four integer timeouts, each in a plain and
 * a PreLive variant.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class SameGameParlayConfig
    {
        [DataMember(Name = "isEnabled")]
        public bool IsEnabled { get; set; }

        [DataMember(Name = "betslipTipEnabled")]
        public bool BetslipTipEnabled { get; set; }

        [DataMember(Name = "widget")]
        public Widget Widget { get; set; }

        /// <summary>
        /// The timeouts are plain ints with no unit given here; an absent member leaves 0.
        /// </summary>
        [DataMember(Name = "throttleTimeout")]
        public int ThrottleTimeout { get; set; }

        [DataMember(Name = "throttleTimeoutPreLive")]
        public int ThrottleTimeoutPreLive { get; set; }

        [DataMember(Name = "onCombinabilityRecalculationTimeout")]
        public int OnCombinabilityRecalculationTimeout { get; set; }

        [DataMember(Name = "onCombinabilityRecalculationTimeoutPreLive")]
        public int OnCombinabilityRecalculationTimeoutPreLive { get; set; }
    }
    [DataContract]
    public class Widget
    {
        [DataMember(Name = "native")]
        public List<NativeSGPConfig> Native { get; set; }
    }
    [DataContract]
    public class NativeSGPConfig
    {
        [DataMember(Name = "webviewUrl")]
        public string WebViewURL { get; set; }

        /// <summary>
        /// MinimumVersion is a string, so any ordering against another version is up to the code
        /// that reads it.
        /// </summary>
        [DataMember(Name = "minimumVersion")]
        public string MinimumVersion { get; set; }
    }


    /// <summary>
    /// SGPPrePackWidget is not a property of SameGameParlayConfig; it has the same native-list
    /// shape as Widget, but its entries hold a web script, stylesheet and minimum version.
    /// </summary>
    [DataContract]
    public class SGPPrePackWidget
    {
        [DataMember(Name = "native")]
        public List<NativeSGPPrePackWidget> Native { get; set; }
    }
    [DataContract]
    public class NativeSGPPrePackWidget
    {
        [DataMember(Name = "webScript")]
        public string WebScript { get; set; }

        [DataMember(Name = "webStyleSheet")]
        public string WebStyleSheet { get; set; }

        [DataMember(Name = "minimumVersion")]
        public string MinimumVersion { get; set; }
    }
}
