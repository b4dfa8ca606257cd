using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class LeaguePageTests
    {
        /// <summary>
        /// A league's header on the sport page (its name) opens that league's page, which lists the
        /// league's events with their game lines (here each away team's moneyline) from the
        /// backend; a team's name on an event's row opens the event's page.
        /// </summary>
        [Fact]
        public async Task ALeaguesHeaderOnTheSportPageOpensTheLeaguePage()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Execute("open dksb://sb/sport/88670561");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is SportPage));
            var sport = (SportPageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.True(await HeaderTests.Eventually(() => sport.MasterList?.Count > 0));

            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("button \"NFL\"")));
            app.Driver.Tap("NFL");

            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is LeaguePage));
            var league = (LeaguePageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.Equal(("NFL", "88670561", "Football"), (league.PageTitle, league.DisplayGroupId, league.SportName));
            Assert.True(await HeaderTests.Eventually(() => league.MasterList.Count > 0));
            var rows = league.MasterList.Single().OfType<ParlayCardTopRowViewModel>().ToList();
            Assert.Equal(new[] { "e-101", "e-102" }, rows.Select(row => row.EventId));
            Assert.Equal(new[] { "+150", "+120" }, rows.Select(row => row.ThirdColumn.HighlightedText));
            Assert.Contains("POST /api/v5/eventgroup/88808/full", app.Backend.Received);

            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"DAL Cowboys\"")));
            app.Driver.Tap("DAL Cowboys");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is EventPage page && page.Title == "DAL Cowboys @ PHI Eagles"));
        }
    }
}
