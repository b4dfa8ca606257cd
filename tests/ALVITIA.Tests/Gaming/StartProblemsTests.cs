using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// What the started app shows when its servers fail or answer slowly. These switch process-wide
    /// settings, so they run alone.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class StartProblemsTests
    {
        /// <summary>
        /// Without the product config the app shows the crisis page; its refresh button loads the
        /// config again and the app goes on to its tabs.
        /// </summary>
        [Fact]
        public async Task WithoutTheProductConfigTheCrisisPageStandsUntilRefreshLoadsIt()
        {
            using var app = new GamingAppOnBackend();
            var endpoint = ProductConfigurationModule.ProductConfigApiEndpoint;
            ProductConfigurationModule.ProductConfigApiEndpoint = app.Backend.BaseUri + "productconfig/missing.json";
            try
            {
                app.Driver.Start();
                Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is CrisisPage));
                var shown = app.Driver.Show();
                Assert.Contains("\"Five hundred error page header text\"", shown);
                Assert.Contains("\"Error Code: 404\"", shown);
            }
            finally
            {
                ProductConfigurationModule.ProductConfigApiEndpoint = endpoint;
            }
            app.Driver.Tap("Five hundred error page refresh button");

            Assert.True(await HeaderTests.Eventually(() => Application.Current.MainPage is MainTabbedPage && app.Driver.CurrentPage is SportsbookHomePage));
        }

        /// <summary>
        /// A request that answers slowly raises the slow network popup.
        /// </summary>
        [Fact]
        public async Task ASlowRequestRaisesTheSlowNetworkPopup()
        {
            var slow = BaseApiClient.SlowRequestTime;
            try
            {
                using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SlowNetworkPop_Enabled"));
                app.Driver.Start();
                Assert.DoesNotContain(PopupNavigation.Instance.PopupStack, page => page is NetworkPopupPage);

                // Every answer counts as slow from here (the network is the device's). The popup
                // closes itself after 5 seconds, which the link's page can take to settle under
                // load, so it is looked for while the link opens.
                BaseApiClient.SlowRequestTime = TimeSpan.Zero;
                var popup = HeaderTests.Eventually(() => app.Driver.ShowNow().StartsWith("== NetworkPopupPage (popup) =="));
                app.Driver.Execute("open exampleapp://sb/event/e-101");

                Assert.True(await popup, app.Driver.Show());
            }
            finally
            {
                BaseApiClient.SlowRequestTime = slow;
            }
        }
    }
}
