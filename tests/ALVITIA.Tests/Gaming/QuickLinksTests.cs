using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The home feed's quick links, through the client the app registers: links into a product
    /// whose feature is off are dropped.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class QuickLinksTests
    {
        [Fact]
        public async Task CasinoAndPoolsLinksShowOnlyWhileTheirFeaturesAreOn()
        {
            using (var app = new GamingAppOnBackend())
            {
                var links = (await app.Get<IQuickLinkApiClient>().GetQuickLinks("sbandroidquicklinks")).QuickLinks[0];
                Assert.Equal(new[] { "NFL", "Casino", "Pools" }, links.Select(l => l.Name));
            }

            // The casino turned off on the developer feature page (its saved override).
            var casinoOff = new JObject { ["FeatureFlagOverrides"] = JArray.FromObject(new[] { new FeatureFlag { Feature = "Casino_Enabled", State = (int)ALVITIA.Inf.Native.FeatureState.Disabled } }) };
            using (var app = new GamingAppOnBackend(casinoOff.ToString()))
            {
                var links = (await app.Get<IQuickLinkApiClient>().GetQuickLinks("sbandroidquicklinks")).QuickLinks[0];
                Assert.Equal(new[] { "NFL", "Pools" }, links.Select(l => l.Name));
            }
        }
    }
}
