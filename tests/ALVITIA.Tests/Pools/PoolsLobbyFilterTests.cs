using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Tests.Native;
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

            var lobby = await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => lobby.ItemsSourceSummary?.Count == 2));

            // As a user does: the filter modal lists the sports (each group under its header), one is
            // picked and applied.
            app.Driver.Tap("Filter");
            Assert.Matches("label \"SPORT\"\\s+item\\s+tap-area\\s+label \"Football\"[^=]*label \"Basketball\"", app.Driver.Show());
            app.Driver.Tap("Basketball");
            app.Driver.Tap("Apply");

            Assert.True(await Eventually.True(() => lobby.ItemsSourceSummary?.Count == 1));
            Assert.Equal("nba-free-night", lobby.ItemsSourceSummary.Single().Pool.PoolKey);
            Assert.Equal("Filter (1)", lobby.FilterButtonText);
        }
    }
}
