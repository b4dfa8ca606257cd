using System.Collections.Generic;
using ALVITIA.Native.Utilities.Features;
using Xunit;

namespace ALVITIA.Tests.Native
{
    public class FeatureManagerTests
    {
        [Fact]
        public void AnEnabledFlagTurnsItsFeatureOnAndAMissingOneGivesTheDefault()
        {
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>
            {
                new FeatureFlag { Feature = "PusherDebug_Enabled", State = 1 },
                new FeatureFlag { Feature = "LightMode_Enabled", State = 0 },
                new FeatureFlag { Feature = "SB_Override_QuickBet_Setting_Enabled", State = 2 },
            };

            Assert.True(FeatureManager.IsPusherDebugEnabled());
            Assert.False(FeatureManager.IsLightModeEnabled());
            Assert.False(FeatureManager.IsCasinoEnabled());
            Assert.True(FeatureManager.IsColorUpdateEnabled(true));
            Assert.True(FeatureManager.IsFeatureSetToExperiment(FeatureSwitchManager.SB_Override_QuickBet_Setting_Enabled));
            Assert.False(FeatureManager.IsFeatureSetToExperiment(FeatureSwitchManager.PusherDebug_Enabled));

            FeatureSwitchManager.FeatureFlagLookupDict = null;
            Assert.False(FeatureManager.IsPusherDebugEnabled());
        }
    }
}
