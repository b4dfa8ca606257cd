using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Native.Misc;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// What the started app shows when its server fails or answers slowly. What it hears of them is
    /// process-wide (the config module, the slow-network handler every app subscribes), so they run alone.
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
            app.Backend.FailWith = 503;
            app.Driver.Start();
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is CrisisPage));
            var shown = app.Driver.Show();
            Assert.Contains("\"Five hundred error page header text\"", shown);
            Assert.Contains("\"Error Code: 503\"", shown);

            app.Backend.FailWith = 0;
            app.Driver.Tap("Five hundred error page refresh button");

            Assert.True(await HeaderTests.Eventually(() => Application.Current.MainPage is MainTabbedPage && app.Driver.CurrentPage is SportsbookHomePage));
        }

        /// <summary>
        /// A request that answers slowly raises the slow network popup.
        /// </summary>
        [Fact]
        public async Task ASlowRequestRaisesTheSlowNetworkPopup()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SlowNetworkPop_Enabled"));
            // The popup shows at most once in five minutes, and closes itself after 5 seconds, so
            // its push onto the popup stack is heard from the start: on a loaded machine a request
            // of the start itself can be the slow one, and the link's page can hold the main
            // thread while the popup comes and goes.
            var popup = ALVITIA.Tests.Native.Eventually.Pushed(page => page is NetworkPopupPage, 60000);
            app.Driver.Start();

            // The server answers slowly from here: a second past the app's threshold, as the
            // server's wait is timed by a coarser clock than the app's and an answer held just the
            // threshold can come a few milliseconds under it.
            app.Backend.AnswerDelay = BaseApiClient.SlowRequestTime + TimeSpan.FromSeconds(1);
            app.Driver.Execute("open exampleapp://sb/event/e-101");

            Assert.True(await popup, app.Driver.Show());
            // What it still answers slowly is answered before the app stops, so no later app hears of it.
            app.Backend.AnswerDelay = TimeSpan.Zero;
            app.Backend.WaitQuiet(250, 15000);
        }
    }
}
