using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Utilities.Features;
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
            using var app = new GamingAppOnBackend();
            var quickLinks = app.Get<IQuickLinkApiClient>();
            try
            {
                FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "Pools_Enabled", State = 1 } };
                var links = (await quickLinks.GetQuickLinks("sbandroidquicklinks")).QuickLinks[0];
                Assert.Equal(new[] { "NFL", "Pools" }, links.Select(l => l.Name));

                FeatureSwitchManager.FeatureFlagLookupDict.Add(new FeatureFlag { Feature = "Casino_Enabled", State = 1 });
                links = (await quickLinks.GetQuickLinks("sbandroidquicklinks")).QuickLinks[0];
                Assert.Equal(new[] { "NFL", "Casino", "Pools" }, links.Select(l => l.Name));
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = null;
            }
        }
    }
}
