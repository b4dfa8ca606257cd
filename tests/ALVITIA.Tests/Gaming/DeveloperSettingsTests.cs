using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    [Collection("GamingFeatureFlags")]
    public class DeveloperSettingsTests
    {
        /// <summary>
        /// The developer feature list finds a flag by name; overriding it turns the feature on at
        /// once and keeps the override in the app storage.
        /// </summary>
        [Fact]
        public void AFeatureOverriddenOnTheFeatureListIsOnAndKept()
        {
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>
            {
                new FeatureFlag { Feature = "Casino_Enabled", State = 0 },
                new FeatureFlag { Feature = "CasinoInBottomNav_Enabled", State = 1 }
            };
            try
            {
                using var app = new GamingAppOnBackend();
                app.Driver.Start();
                // The list as the feature settings page builds it (the page itself needs the app's styles).
                var list = new FeatureSettingsViewModel(app.Get<IAppStorage>());

                list.SearchText = "casino_";
                list.SearchFeatureSettingsCommand.Execute(null);
                var casino = list.Items.Single();
                Assert.False(FeatureManager.IsCasinoEnabled());

                StubPlatform.Invoke(() => casino.SelectedIndex = 1);

                Assert.True(FeatureManager.IsCasinoEnabled());
                var kept = app.Get<IAppStorage>().GetSetting<List<FeatureFlag>>(AppStorageSettingKey.FeatureFlagOverrides);
                Assert.Equal(1, kept.Single(flag => flag.Feature == "Casino_Enabled").State);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = flags;
            }
        }
    }
}
