using System.Collections.Generic;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The lobby's top tabs, as their tab view models and the shared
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
    }
}
