using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Pages;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class EventPageTests
    {
        /// <summary>
        /// The event deeplink (the one the event rows and widgets open) pushes the event page on
        /// the current tab; it shows the event and its markets from the backend.
        /// </summary>
        [Fact]
        public async Task TheEventLinkOpensTheEventPageWithItsMarkets()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();

            app.Driver.Execute("open dksb://sb/event/e-101");
            var page = Assert.IsType<EventPage>(app.Driver.CurrentPage);
            var viewModel = Assert.IsType<EventDetailPageViewModel>(page.Content.BindingContext);
            for (var i = 0; i < 100 && viewModel.IsLoading; i++)
                await Task.Delay(100);
            var shown = app.Driver.Show();

            Assert.Equal("NY Jets @ BUF Bills", page.Title);
            Assert.Equal(new[] { "GAME LINES" }, viewModel.ScrollingTabsViewModel.TabsItemsSource.Select(tab => tab.Name));
            var game = Assert.IsType<BetComponent>(Assert.Single(viewModel.MasterList));
            Assert.Equal("Game", game.ViewModel.EventGroupName);
            // The group's header names the subcategory.
            Assert.Contains("label \"Game\"", shown);
            // The game lines rows: the away team's spread, over and moneyline prices first.
            var away = game.OfType<EventPageParlayCardTopRowViewModel>().Single();
            Assert.Equal(new[] { "-110", "-105", "+150" }, new[] { away.FirstColumn, away.SecondColumn, away.ThirdColumn }.Select(b => b.Outcome.OddsAmerican));
            Assert.Contains("NY JETS @ BUF BILLS", shown);
        }

        /// <summary>
        /// A link to an event the server does not know shows the not-found modal; however the modal
        /// is closed (here with the device's back), the empty event page goes with it.
        /// </summary>
        [Fact]
        public async Task AnUnknownEventsLinkLeavesNoEventPageBehind()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Tap("All Sports");

            app.Driver.Execute("open dksb://sb/event/nope-999");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("\"Event not found modal title\"")));
            Assert.IsType<CloseBackgroundModalPage>(app.Driver.CurrentPage);
            app.Driver.Execute("back");

            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is AllSportsPage));
        }
    }
}
