using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.LiveBetOffers;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Interfaces;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The In-Game tab's view model, built as the main page's view model builds it, listing the
    /// games the backend replacement has in play.
    /// </summary>
    public class LiveInPlayTests
    {
        [Fact]
        public async Task TheInGameTabListsOnlyTheGamesInPlay()
        {
            using var app = new GamingAppOnBackend();
            var viewModel = new FeaturedViewModel(app.Get<IFeaturedBetOffersApiClient>(), null, app.Get<IGamingNavigationContext>(), null,
                FeaturedBetOffersApiClient.DisplayGroupsRequest.Live, null, null, null, null, null, null, null);

            viewModel.RefreshCommand.Execute(null);
            await viewModel.HasDataBeenLoaded.Task;

            Assert.Equal(LiveInPlayPageStatus.LiveGames, viewModel.PageStatus);
            Assert.Equal(new[] { "BUF Bills @ NY Jets" }, viewModel.MasterList.SelectMany(group => group).Select(e => e.Name));
            Assert.False(viewModel.IsInitialLoad);

            app.Backend.FeaturedEvents.ForEach(e => e.State = "NOT_STARTED");
            viewModel.RefreshCommand.Execute(null);
            for (var i = 0; i < 100 && viewModel.PageStatus != LiveInPlayPageStatus.NoLiveGames; i++)
                await Task.Delay(50);

            Assert.Equal(LiveInPlayPageStatus.NoLiveGames, viewModel.PageStatus);
            Assert.Empty(viewModel.MasterList);
            Assert.True(viewModel.IsNoLiveGameTextShown);
        }
    }
}
