using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// A bracket's round tabs in the started gaming app, in the colour the live entry gives them
    /// from the app's theme, as their tab view models and the shared tab controller join them (the
    /// lobby's tabs are tapped in PoolsMyPoolsTests).
    /// </summary>
    public class PoolsTabsTests
    {
        [Fact]
        public async Task BracketRoundTabsShowTheirPointsAndFollowTheSelectedRound()
        {
            using var app = await PoolsOnApp.Start();
            StubPlatform.Invoke(() =>
            {
                var rounds = new BracketRoundSelectorViewModel(new List<string> { "Round 1", "Sweet 16", "Final" }, new List<long> { 1, 2, 8 }, (Color)Application.Current.Resources["FB_MONEY_TEXT"]);
                var tabs = rounds.BracketTabsItemsSource;
                Assert.Equal(new[] { "1 PT", "2 PTS", "8 PTS" }, tabs.ConvertAll(tab => tab.Points));
                Assert.True(tabs[0].IsSelected);

                tabs[2].OnClickCommand.Execute(null);

                Assert.Equal("2", rounds.TabController.SelectedTabId);
                Assert.True(tabs[2].IsSelected);
                Assert.False(tabs[0].IsSelected);
            });
        }
    }
}
