using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.ViewModels.PlayerPages.News;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The player pages' view models, in the started app, loading players, statistics and news
    /// through its Scout API client from the player-data service of the backend replacement.
    /// </summary>
    public class PlayerPagesTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();

        public PlayerPagesTests() => _app.Driver.Start();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task PickerLoadsThePlayersAndAPlayersPageItsStatsAndNews()
        {
            var picker = new LeaguePlayerPickerViewModel();

            // Featured tab first: the ranked featured players, then each league's featured ones.
            Assert.True(await Eventually.True(() => picker.State == PageLoadingState.Loaded));
            Assert.Equal(new[] { "Featured", "NFL", "NBA" }, picker.TabsItemsSource.Select(tab => tab.Name));
            var groups = picker.Players.ToList();
            Assert.IsType<RankedPlayerGroup>(groups[0]);
            Assert.Equal(new[] { "Patrick Mahomes", "Josh Allen", "Jayson Tatum" }, groups[0].Select(card => card.PlayerName));
            Assert.Equal(new[] { 1, 2, 3 }, groups[0].Select(card => card.Rank));
            Assert.Equal(new[] { "Featured Players", "NFL", "NBA" }, groups.Select(group => group.Name));
            Assert.Equal("#15 • QB", groups[0][0].PlayerInfo);

            // A league tab groups that league's featured players by team.
            picker.SelectTabCommand.Execute("88808");
            Assert.True(await Eventually.True(() => picker.State == PageLoadingState.Loaded && picker.Players.Any(group => group.Name == "KC Chiefs")));
            Assert.Equal(new[] { "NFL Featured Players", "KC Chiefs", "BUF Bills" }, picker.Players.Select(group => group.Name));
            Assert.Equal("Patrick Mahomes", picker.Players.Single(group => group.Name == "KC Chiefs").Single().PlayerName);

            // The player's page: statistics of the first category and season, then another category.
            var stats = new BasePlayerStatsViewModel(null);
            var passing = await stats.LoadPlayerStats("P-15");
            Assert.Equal(new[] { "YDS 3928", "TD 26" }, passing.Select(stat => stat.Abbreviation + " " + stat.Value));
            Assert.Equal(new[] { "Passing", "Rushing" }, stats.Categories.Select(category => category.Name));
            Assert.True(stats.ShowCategoriesDropdown);
            Assert.Equal("2024 Regular Season", stats.CurrentLeagueSeason);
            var rushing = await stats.LoadCategory("rushing");
            Assert.Equal("307", rushing.Single().Value);
            Assert.Equal("Rushing", stats.CurrentCategoryName);

            // And its news, newest first.
            var news = await new BasePlayerNewsViewModel(null).RefreshNews("P-15");
            Assert.Equal(new[] { "Mahomes throws for three scores", "Mahomes limited in practice" }, news.Select(item => item.Summary));
            Assert.True(news[0].IsFirst);
            Assert.Null(await new BasePlayerNewsViewModel(null).RefreshNews("P-404"));
        }

        [Fact]
        public async Task TeamPickerPutsTheChosenTeamFirstAndShowsItsFeaturedPlayers()
        {
            var picker = new TeamPlayerPickerViewModel(11, "1", "88808");

            Assert.True(await Eventually.True(() => picker.State == PageLoadingState.Loaded));
            Assert.Equal(new[] { "BUF Bills", "KC Chiefs" }, picker.TabsItemsSource.Select(tab => tab.Name));
            Assert.Equal(new[] { "Josh Allen" }, picker.Players.First().Select(card => card.PlayerName));

            picker.SelectTabCommand.Execute("10");
            Assert.True(await Eventually.True(() => picker.State == PageLoadingState.Loaded && picker.Players.First().Any(card => card.PlayerName == "Patrick Mahomes")));
            Assert.DoesNotContain(picker.Players.First(), card => card.PlayerName == "Travis Kelce");
        }
    }
}
