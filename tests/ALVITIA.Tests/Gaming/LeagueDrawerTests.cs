using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class LeagueDrawerTests
    {
        /// <summary>
        /// The sport page's title opens the drawer of its leagues (through the app's popup
        /// utility); a league there closes the drawer and opens that league's page.
        /// </summary>
        [Fact]
        public async Task TheSportTitleOpensTheLeagueDrawerWhoseLeagueOpensItsPage()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Execute("open dksb://sb/sport/88670561");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is SportPage));
            var sport = (SportPageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.True(await HeaderTests.Eventually(() => sport.LeagueNavigationItems.Count > 0));

            // The app header's title.
            app.Driver.Tap("Football");
            Assert.Single(PageDriver.PopupStack());
            Assert.Contains("== Football (popup) ==", app.Driver.Show());
            var item = Assert.Single(sport.LeagueNavigationItems);
            Assert.Equal("NFL", item.Label);

            app.Driver.Tap("NFL");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is LeaguePage));
            Assert.Empty(PageDriver.PopupStack());
            var league = (LeaguePageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.Equal("NFL", league.PageTitle);
            Assert.True(await HeaderTests.Eventually(() => league.MasterList.Count > 0));
        }
    }
}
