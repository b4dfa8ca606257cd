using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The picks screen's view model on a pool of the started gaming app: its rows, the submit
    /// gate and quick picks.
    /// </summary>
    public class PoolsPicksPageTests
    {
        [Fact]
        public async Task AnIncompletePickSetCannotBeSubmittedUntilQuickPicksFillIt()
        {
            using var app = await PoolsOnApp.Start();
            var locator = PoolsApp.Instance.DependencyLocator;
            var pool = (await locator.Get<ILobbyApiClient>().GetPoolDetails("nba-free-night")).PoolDetails;
            var picks = StubPlatform.Invoke(() => new PicksPageViewModel(null, null, null, locator.Get<ISportCustomizer>(), locator.Get<IPickSetRendering>(), pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne));
            for (var i = 0; i < 100 && picks.OutcomeTeamPicks.Count == 0; i++)
                await Task.Delay(50);

            StubPlatform.Invoke(() =>
            {
                var rows = picks.OutcomeTeamPicks;
                Assert.Equal(3, rows.Count);
                Assert.Equal(2, picks.ItemsSourceCount);
                Assert.True(picks.SubmitDisabled);

                rows[0].SelectLeft();
                Assert.True(picks.SubmitDisabled);
                Assert.Equal("1/3 Picks", picks.PickText);

                picks.ApplyQuickPicks(QuickPicksViewModel.QuickPickType.HomeTeam, false);
                Assert.False(picks.SubmitDisabled);
                Assert.Equal(new[] { rows[0].LeftOutcomeViewModel.Outcome.pickItemOutcomeId, rows[1].MatchPickItem.Outcomes[1].pickItemOutcomeId, rows[2].MatchPickItem.Outcomes[1].pickItemOutcomeId },
                    rows.Select(row => Assert.Single(row.GetSelectedOutcomeIds())));

                picks.ClearPicks();
                Assert.True(picks.SubmitDisabled);
            });
        }
    }
}
