using System.Collections.Generic;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The lobby's top tabs and a bracket's round tabs, as their tab view models and the shared
    /// tab controller join them.
    /// </summary>
    public class PoolsTabsTests
    {
        public PoolsTabsTests()
        {
            StubPlatform.Init();
            StubPlatform.Invoke(() =>
            {
                var app = new Application();
                foreach (var key in new[] { "FB_MONEY_TEXT", "FB_PRIMARY_TEXT", "GRAY_3", "GRAY_4", "PRIMARY_TABS", "DARK_TABS", "TAB_SELECTED_TXT" })
                    app.Resources[key] = Color.Gray;
                Application.Current = app;
            });
        }

        [Fact]
        public void TappingALobbyTabSelectsItAloneAndTellsTheLobby()
        {
            var shown = new List<string>();
            StubPlatform.Invoke(() =>
            {
                var tabs = new LobbyNavigationViewModel(new Command<string>(shown.Add), LobbyNavigationViewModel.UPCOMING_TAB_ID);
                Assert.True(tabs.UpcomingTab.IsSelected);

                tabs.LiveTab.OnClickCommand.Execute(null);

                Assert.True(tabs.LiveTab.IsSelected);
                Assert.False(tabs.UpcomingTab.IsSelected || tabs.LobbyTab.IsSelected || tabs.RecentTab.IsSelected);
            });
            Assert.Equal(LobbyNavigationViewModel.UPCOMING_TAB_ID, shown[0]);
            Assert.Equal(LobbyNavigationViewModel.LIVE_TAB_ID, shown[^1]);
        }

        [Fact]
        public void BracketRoundTabsShowTheirPointsAndFollowTheSelectedRound()
        {
            StubPlatform.Invoke(() =>
            {
                var rounds = new BracketRoundSelectorViewModel(new List<string> { "Round 1", "Sweet 16", "Final" }, new List<long> { 1, 2, 8 }, Color.Green);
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
