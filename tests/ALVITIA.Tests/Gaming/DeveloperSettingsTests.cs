using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The developer settings, which ten taps on the account page open: the environment switcher
    /// lists the brand's environments, the feature page the app's flags.
    /// </summary>
    public class DeveloperSettingsTests
    {
        [Fact]
        public async Task TenTapsOnTheAccountPageOpenTheEnvironmentSwitcherAndTheFeatureList()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            StubPlatform.Invoke(() => MainTabbedPage.AccountBalanceViewModel.AccountPageCommand.Execute(null));
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is AccountPage));
            var account = (AccountPageViewModel)app.Driver.CurrentPage.BindingContext;
            for (var i = 0; i < 10; i++)
                StubPlatform.Invoke(() => account.DeveloperSettingTenTapCommand.Execute(null));
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is DeveloperSettingsPage));
            var options = ((DeveloperSettingsViewModel)app.Driver.CurrentPage.BindingContext).DeveloperOptions;

            StubPlatform.Invoke(() => options[0].NavigationCommand.Execute(null));
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is EnvironmentSwitcherPage));
            var environments = ((EnvironmentSwitcherViewModel)app.Driver.CurrentPage.BindingContext).Items;
            Assert.Equal(new[] { "Prod", "Preprod", "Test" }, environments.Select(row => row.Label));
            Assert.Single(environments, row => row.RightLabel == "Active");
            app.Driver.Execute("back");

            StubPlatform.Invoke(() => options[1].NavigationCommand.Execute(null));
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is FeatureSettingsPage));
            Assert.Contains(((FeatureSettingsViewModel)app.Driver.CurrentPage.BindingContext).Items, flag => flag.Label == "Pools_Enabled" && flag.SubLabel == "Enabled");
        }
    }
}
