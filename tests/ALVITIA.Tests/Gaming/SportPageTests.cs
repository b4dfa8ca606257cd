using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class SportPageTests
    {
        /// <summary>
        /// The app's sb/sport link opens the sport's page on the current tab, listing each league
        /// of the backend's display group with the game lines of its events; back leaves it.
        /// </summary>
        [Fact]
        public async Task TheSportLinkOpensTheSportPageWithItsLeaguesFromTheBackend()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();

            app.Driver.Execute("open dksb://sb/sport/88670561");

            var page = Assert.IsType<SportPage>(app.Driver.CurrentPage);
            var viewModel = (SportPageViewModel)page.BindingContext;
            for (var i = 0; i < 100 && (viewModel.IsLoading || viewModel.IsInitialLoad); i++)
                await Task.Delay(50);
            Assert.Equal("Football", page.Title);
            var league = Assert.Single(viewModel.MasterList);
            Assert.Equal("NFL", league.ViewModel.EventGroupName);
            Assert.Equal(new[] { "e-101", "e-102" }, league.OfType<ParlayCardTopRowViewModel>().Select(row => row.EventId));
            Assert.Equal(new[] { "NFL" }, viewModel.LeagueNavigationItems.Select(item => item.Label));
            Assert.Contains("GET /api/v3/displaygroup/88670561", app.Backend.Received);

            // Back leaves the page, which lets its leagues go.
            app.Driver.Execute("back");
            Assert.IsNotType<SportPage>(app.Driver.CurrentPage);
            Assert.Empty(viewModel.MasterList);
        }

        /// <summary>
        /// With the resume refresh of outcomes, a resumed app reprices the sport page's rows from
        /// the display group fetched again, though a league past the first three comes without its
        /// event group.
        /// </summary>
        [Fact]
        public async Task AResumeRepricesTheSportPagesRowsThoughALeagueComesWithoutItsEventGroup()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("NewOnResumeRefresh_Enabled"));
            app.Backend.DisplayGroups[0].EventGroups.AddRange(new[] { ("88809", "CFL"), ("88810", "XFL"), ("88811", "USFL") });
            app.Driver.Start();
            app.Driver.Execute("open dksb://sb/sport/88670561");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+150\"")), app.Driver.Show());

            app.Backend.LeagueEvents["88808"][0].GameLines[2] = ("Moneyline", null, "+165", "-190");
            app.Driver.Execute("sleep");
            app.Driver.Execute("resume");

            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+165\"")), app.Driver.Show());
        }
    }
}
