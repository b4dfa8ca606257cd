using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The home feed's quick links: links into a product whose feature is off are dropped (with
    /// every feature on, the feed lists them all: HomePageTests).
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class QuickLinksTests
    {
        [Fact]
        public async Task TheCasinoLinkIsLeftOutOfTheHomeFeedWhileTheCasinoIsOff()
        {
            // The casino turned off on the developer feature page (its saved override).
            var casinoOff = new JObject { ["FeatureFlagOverrides"] = JArray.FromObject(new[] { new FeatureFlag { Feature = "Casino_Enabled", State = (int)ALVITIA.Inf.Native.FeatureState.Disabled } }) };
            using var app = new GamingAppOnBackend(casinoOff.ToString());
            app.Driver.Start();
            var home = (HomePageViewModel)app.Driver.CurrentPage.BindingContext;
            await home.WaitForLoading();

            Assert.True(home.AreQuickLinksVisible);
            Assert.Equal(new[] { "NFL", "Pools" }, home.ScrollingQuickLinksViewModel.QuickLinksItemsSourceOdds.Select(l => l.Name));
        }

        [Fact]
        public async Task ALinkWithoutADeeplinkKeepsTheHomeFeedsLinksWhileTheCasinoIsOff()
        {
            var casinoOff = new JObject { ["FeatureFlagOverrides"] = JArray.FromObject(new[] { new FeatureFlag { Feature = "Casino_Enabled", State = (int)ALVITIA.Inf.Native.FeatureState.Disabled } }) };
            using var app = new GamingAppOnBackend(casinoOff.ToString());
            // A link the feed sends with a name only.
            app.Backend.QuickLinks["sbandroidquicklinks"][1].Add(("Featured", null));
            app.Driver.Start();
            var home = (HomePageViewModel)app.Driver.CurrentPage.BindingContext;
            await home.WaitForLoading();

            Assert.True(home.AreQuickLinksVisible);
            Assert.Equal(new[] { "Football", "Basketball", "Featured" }, home.ScrollingQuickLinksViewModel.QuickLinksItemsSourceEvens.Select(l => l.Name));
        }
    }
}
