using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms.Platform.Stub;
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
            var links = (await quickLinks.GetQuickLinks("sbandroidquicklinks")).QuickLinks[0];
            Assert.Equal(new[] { "NFL", "Casino", "Pools" }, links.Select(l => l.Name));

            // The casino turned off on the developer feature page.
            var features = new FeatureSettingsViewModel(app.Get<IAppStorage>()) { SearchText = "Casino_Enabled" };
            features.SearchFeatureSettingsCommand.Execute(null);
            StubPlatform.Invoke(() => features.Items.Single().SelectedIndex = (int)ALVITIA.Inf.Native.FeatureState.Disabled);
            links = (await quickLinks.GetQuickLinks("sbandroidquicklinks")).QuickLinks[0];
            Assert.Equal(new[] { "NFL", "Pools" }, links.Select(l => l.Name));
        }
    }
}
