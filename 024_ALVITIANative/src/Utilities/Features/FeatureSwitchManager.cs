using System.Collections.Generic;

namespace ALVITIA.Native.Utilities.Features
{
    /// <summary>
    /// Holds the feature flags the app runs with, keyed by feature name (FeatureFlag compares by
    /// Feature alone), and the flags that callers name directly.
    /// </summary>
    public static class FeatureSwitchManager
    {
        /// <summary>
        /// Null until the flags are loaded, which leaves every feature off.
        /// </summary>
        public static HashSet<FeatureFlag> FeatureFlagLookupDict { get; set; }

        public static readonly FeatureFlag PusherDebug_Enabled = new FeatureFlag { Feature = "PusherDebug_Enabled" };
        public static readonly FeatureFlag SB_Override_QuickBet_Setting_Enabled = new FeatureFlag { Feature = "SB_Override_QuickBet_Setting_Enabled" };
    }
}
