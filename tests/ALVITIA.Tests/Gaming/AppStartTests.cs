using System.Threading;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class AppStartTests
    {
        [Fact]
        public void TheAppStartsOnItsStoredEnvironmentAndLoadsTheProductConfigFromIt()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.SiteExperiences["US-NJ-SB"].SiteName = "Seeded Jersey";

            var page = app.Driver.Start();

            Assert.IsType<ALVITIA.Gaming.Pages.MainTabbedPage>(Xamarin.Forms.Application.Current.MainPage);
            Assert.Contains("tab \"Home\" (selected) [HomePage", page);
            var engine = (GamingNetworkEngine)app.Get<IGamingNetworkEngine>();
            Assert.Equal(app.Backend.BaseUri, engine.SportsbookApi.BaseUri);
            for (var i = 0; i < 100 && ProductConfigurationModule.ActiveProductConfig?.SiteName != "Seeded Jersey"; i++)
                Thread.Sleep(50);
            Assert.Equal("Seeded Jersey", ProductConfigurationModule.ActiveProductConfig?.SiteName);
            Assert.Contains("GET /productconfig/productconfigs.json", app.Backend.Received);

            // Every implementation the app registers can be built from the others.
            App.DependencyLocator.Validate();
        }
    }
}
