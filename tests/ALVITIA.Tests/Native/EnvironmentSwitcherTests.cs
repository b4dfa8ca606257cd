using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The developer settings' environment switcher moving the app's network engine between the
    /// brand's environments, after the user agrees, and keeping the choice for the next start.
    /// </summary>
    public class EnvironmentSwitcherTests
    {
        // The app closes as the host's platform quits it.
        private static bool Closed => StubPlatform.QuitRequested;

        [Fact]
        public async Task SwitchingChangesTheEnginesEnvironmentKeepsItAndClosesTheApp()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            // The header's avatar opens the account page; ten taps on its header open the developer settings.
            app.Driver.Tap("My Account");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is AccountPage));
            for (var i = 0; i < 10; i++)
                app.Driver.Tap("SpacerBox");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is DeveloperSettingsPage));
            app.Driver.Tap("Environment Settings");
            Assert.Contains("\"Environment: Prod\"", app.Driver.Show());

            // Declining the alert leaves everything as it was.
            app.Driver.Tap("Preprod");
            Assert.Contains("Changing your environment will close the app. Proceed?", app.Driver.Show());
            app.Driver.Tap("Cancel");
            Assert.False(Closed);
            var engine = (GamingNetworkEngine)app.Get<IGamingNetworkEngine>();
            Assert.Equal(GamingNetworkEngine.ProdEnvironment, engine.CurrentEnvironmentString);

            // Agreeing moves every client of the engine, saves the choice and closes the app.
            app.Driver.Tap("Preprod");
            app.Driver.Tap("Okay");
            Assert.True(await Eventually.True(() => Closed));
            var brand = BrandConfigUtility.BrandConfig;
            Assert.Equal(new Uri($"https://{brand.Urls["LegacySubdomain"]}{brand.Urls["DomainPreprod"]}.com/"), engine.SportsbookBase.BaseUri);
            Assert.Equal(new Uri($"https://api.{brand.Urls["DomainPreprod"]}.com/"), engine.ScoutApi.BaseUri);
            Assert.Equal(GamingNetworkEngine.PreprodEnvironment, engine.CurrentEnvironmentString);
            Assert.Equal($"https://api.{brand.Urls["DomainPreprod"]}.com/", app.Get<IAppStorage>().GetSetting<NetworkEngineConfiguration>(AppStorageSettingKey.NetworkConfiguration).ApiUri.ToString());

            // Asking for the environment already active does nothing, not even the alert.
            app.Driver.Tap("Preprod");
            Assert.DoesNotContain("Proceed?", app.Driver.Show());
        }
    }
}
