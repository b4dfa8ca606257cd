using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.ViewModels;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The In-Game tab, listing the games the backend replacement has in play.
    /// </summary>
    public class LiveInPlayTests
    {
        [Fact]
        public async Task TheInGameTabListsOnlyTheGamesInPlayWithTheirPrices()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Tap("In-Game");
            var viewModel = (FeaturedViewModel)app.Driver.CurrentPage.BindingContext;
            await viewModel.HasDataBeenLoaded.Task;

            Assert.Equal(LiveInPlayPageStatus.LiveGames, viewModel.PageStatus);
            var rows = viewModel.MasterList.SelectMany(component => component).OfType<ParlayCardTopRowViewModel>().ToList();
            Assert.Equal(new[] { ("180001", "+130") }, rows.Select(row => (row.EventId, row.ThirdColumn.HighlightedText)));
            Assert.Equal(new[] { "FOOTBALL" }, viewModel.ScrollingTabsViewModel.TabsItemsSource.Select(tab => tab.Name.ToUpperInvariant()));
            Assert.Equal(new[] { "GAME LINES" }, viewModel.SecondaryScrollingTabsViewModel.TabsItemsSource.Select(tab => tab.Name.ToUpperInvariant()));
            Assert.False(viewModel.IsInitialLoad);
            // The started game shows the period and clock the feed sends.
            Assert.Matches("label \"Q3 8:42\"", app.Driver.Show());

            app.Backend.FeaturedEvents.ForEach(e => e.State = "NOT_STARTED");
            // The list pulled again.
            Assert.StartsWith("==", app.Driver.Execute("pull"));
            for (var i = 0; i < 100 && viewModel.PageStatus != LiveInPlayPageStatus.NoLiveGames; i++)
                await Task.Delay(50);

            Assert.Equal(LiveInPlayPageStatus.NoLiveGames, viewModel.PageStatus);
            Assert.Empty(viewModel.MasterList);
            Assert.True(viewModel.IsNoLiveGameTextShown);
        }
    }
}
