using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The picks screen of the gaming app's pools part on a bracket pool of the backend
    /// replacement: picked winners move on to the championship, which completes the bracket, and
    /// the bracket's picks make an entry.
    /// </summary>
    public class PoolsBracketTests
    {
        [Fact]
        public async Task PickedWinnersMoveOnAndTheChampionCompletesTheBracket()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.AddBracketPool("final-four", "Final Four", new[] { ("Duke", "Kansas"), ("Gonzaga", "Purdue") }, 5000);
            var pool = (await app.Get<ILobbyApiClient>().GetPoolDetails("final-four")).PoolDetails;
            var picks = StubPlatform.Invoke(() => new PicksPageViewModel(app.Get<IGamingNavigationContext>(), app.Get<IGamingNetworkEngine>(), app.Get<IAppStorage>(),
                app.Get<ISportCustomizer>(), app.Get<IPickSetRendering>(), pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne));
            Assert.True(await Eventually.True(() => picks.BracketOutcomePicks.Count == 3 && picks.PickText != null));

            StubPlatform.Invoke(() =>
            {
                var cells = picks.BracketOutcomePicks;
                cells[0].TopClicked.Execute(null);
                cells[1].BottomClicked.Execute(null);
                Assert.Equal(("Duke", "Purdue"), (cells[2].TopTeamName, cells[2].BottomTeamName));
                Assert.True(picks.SubmitDisabled);

                cells[2].BottomClicked.Execute(null);
                Assert.False(picks.SubmitDisabled);
            });
            var entry = picks.BracketOutcomePicks.Select(cell => new PoolPick { PickItemId = cell.PickItem.PickItemId, PickItemOutcomeIds = cell.GetSelectedOutcomeIds(picks.BracketFullViewModel.TeamPickOutcomeIdLookup) }).ToList();
            Assert.Equal(new[] { 50001L, 50012L, 50012L }, entry.Select(pick => pick.PickItemOutcomeIds.Single()));
            Assert.True((await app.Get<IEntryGroupApiClient>().NewPoolEntry(new NewPoolEntry { PoolKey = "final-four", Picks = entry }, true)).Success);
        }
    }
}
