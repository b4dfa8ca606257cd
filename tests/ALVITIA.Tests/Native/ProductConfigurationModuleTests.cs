using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    public class ProductConfigurationModuleTests
    {
        /// <summary>
        /// The started app takes its site experience's currency from the product config, and a
        /// refresh that fails (the server gone) keeps the config it has.
        /// </summary>
        [Fact]
        public async Task TheAppsConfigGivesTheCurrencyAndAFailedRefreshKeepsIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var config = ProductConfigurationModule.ActiveProductConfig;
            Assert.Equal("USD", ProductConfigurationModule.ActiveCurrencyCode.Key);
            Assert.Equal(app.Backend.CurrencyTemplates["USD"], ProductConfigurationModule.ActiveCurrencyCode.Value.DisplayCurrencyTemplate);

            app.Backend.Dispose();
            // The daemon's refresh: on the host it runs only a real minute after start (no native
            // modal opens there, and resume doesn't refresh), so the test makes its call.
            Assert.False(await ProductConfigurationModule.GetProductConfigsAsync(app.Get<IGamingNetworkEngine>(), "D"));
            Assert.Same(config, ProductConfigurationModule.ActiveProductConfig);
            Assert.Equal("USD", ProductConfigurationModule.ActiveCurrencyCode.Key);
        }
    }
}
