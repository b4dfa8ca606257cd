using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The pools lobby the gaming app's pools link opens: its filter modal lists the sports of the
    /// lobby's pools, and applying one leaves only that sport's pools (its tabs: PoolsMyPoolsTests).
    /// </summary>
    public class PoolsLobbyFilterTests
    {
        [Fact]
        public async Task ThePoolsLinkOpensTheLobbyWhoseSportFilterLeavesOnlyThatSportsPools()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.Pools["nba-free-night"].Details["eventCategoryId"] = 2;
            app.Backend.Pools["nba-free-night"].Details["eventCategoryName"] = "Basketball";

            var lobby = await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => lobby.ItemsSourceSummary?.Count == 2));

            StubPlatform.Invoke(() => lobby.FilterTapped.Execute(null));
            var options = lobby.PoolsFilterOptionsViewModel;
            var sports = options.GroupSource.Single(group => group.GroupName == "Sport").Cast<PoolsFilterOptionCellViewModel>().ToList();
            Assert.Equal(new[] { "Football", "Basketball" }, sports.Select(cell => cell.DisplayText));
            StubPlatform.Invoke(() =>
            {
                sports[1].FilterTapped.Execute(null);
                options.TwoButtonViewModel.RightCustomButton.Tapped.Execute(null);
            });

            Assert.True(await Eventually.True(() => lobby.ItemsSourceSummary?.Count == 1));
            Assert.Equal("nba-free-night", lobby.ItemsSourceSummary.Single().Pool.PoolKey);
            Assert.Equal("Filter (1)", lobby.FilterButtonText);
        }
    }
}
