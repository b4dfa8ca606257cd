using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// What the app's start loads for its screens to run on.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class StartLoadsTests
    {
        /// <summary>
        /// The flags the app ships take the host's remote config states (the casino on the home
        /// page, pools and poker on); the developer feature page (from the header's avatar) lists
        /// them (searched by name), and an override saved there is in force when the app starts again on the same storage.
        /// </summary>
        [Fact]
        public void TheFeatureFlagsAreLoadedAtStartAndAnOverrideSavedOnTheFeaturePageOutlivesARestart()
        {
            string saved;
            using (var app = new GamingAppOnBackend())
            {
                Assert.Contains("label \"CASINO\"", app.Driver.Start());
                Assert.True(FeatureManager.IsPoolsEnabled() && FeatureManager.IsPokerEnabled());
                // The header's avatar opens the account page, ten taps on its header the developer
                // settings, which list the features.
                app.Driver.Tap("My Account");
                for (var i = 0; i < 10; i++)
                    app.Driver.Tap("SpacerBox");
                app.Driver.Tap("Feature Settings");
                var list = (FeatureSettingsViewModel)app.Driver.CurrentPage.BindingContext;
                Assert.Contains(list.Items, flag => flag.Label == "Poker_Enabled" && flag.SubLabel == "Enabled");
                // The flag's row, among those the page's search finds.
                app.Driver.Execute("type Search Casino");
                app.Driver.Execute("type Casino_Enabled Disabled");
                saved = new JObject { ["FeatureFlagOverrides"] = JObject.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("ALVITIA_APP_STORAGE")))["FeatureFlagOverrides"] }.ToString();
            }
            using (var app = new GamingAppOnBackend(saved))
            {
                Assert.DoesNotContain("label \"CASINO\"", app.Driver.Start());
                Assert.True(FeatureManager.IsPoolsEnabled());
            }
        }

        /// <summary>
        /// Overrides saved on the developer feature page, turning these flags on, as settings a
        /// started app finds stored.
        /// </summary>
        public static string SavedOverrides(params string[] enabled) =>
            new JObject { ["FeatureFlagOverrides"] = JArray.FromObject(enabled.Select(feature => new FeatureFlag { Feature = feature, State = 1 })) }.ToString();
    }
}
