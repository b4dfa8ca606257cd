using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The app's product config daemon refreshes a minute after start, and the config module is
    /// process-wide: another app starting (its config) or stopping (its closing native modal stops
    /// every daemon) within that minute would change what this reads, so it runs alone.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class ProductConfigurationModuleTests
    {
        /// <summary>
        /// The started app takes its site experience's currency from the product config, and its
        /// daemon's refresh, failing on a failing server, keeps the config it has.
        /// </summary>
        [Fact]
        public async Task TheAppsConfigGivesTheCurrencyAndAFailedRefreshKeepsIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var config = ProductConfigurationModule.ActiveProductConfig;
            Assert.Equal("USD", ProductConfigurationModule.ActiveCurrencyCode.Key);
            Assert.Equal(app.Backend.CurrencyTemplates["USD"], ProductConfigurationModule.ActiveCurrencyCode.Value.DisplayCurrencyTemplate);

            app.Backend.FailWith = 500;
            Assert.True(await Eventually.True(() => app.Backend.Received.Count(r => r == "GET /productconfig/productconfigs.json") == 2
                && ProductConfigurationModule.LastErrorStatus == 500, 90000));
            Assert.Same(config, ProductConfigurationModule.ActiveProductConfig);
            Assert.Equal("USD", ProductConfigurationModule.ActiveCurrencyCode.Key);
        }
    }
}
