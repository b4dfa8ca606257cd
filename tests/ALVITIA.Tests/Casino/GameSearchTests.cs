using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.ViewModels.Search;
using ALVITIA.Casino.Views.Search;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The lobby's game search: its search button opens the search page over the lobby's games, a
    /// search lists the games whose name holds the text (or says none does), and a result plays as
    /// the lobby's games do.
    /// </summary>
    [Collection("Blackjack")]
    public class GameSearchTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly List<Page> _pages = new List<Page>();

        public GameSearchTests() => FreeCreditsTests.LoadProductConfigs(_backend);

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task ASearchFromTheLobbyListsTheMatchingGamesAndPlaysOneForCash()
        {
            var locator = CasinoStartTests.Start(_backend, _pages);
            var lobby = await locator.Get<ICasinoModule>().GetLobbyContentViewAsync();
            ((StackLayout)lobby.Content).Children.OfType<Button>().Single(b => b.AutomationId == "LobbySearchButton").SendClicked();
            var search = (GameSearchView)((ContentPage)Assert.Single(_pages)).Content;
            var bar = search.FindByName<SearchBar>("GameSearchBar");
            var viewModel = (GameSearchViewModel)search.BindingContext;

            bar.Text = "zzz";
            bar.OnSearchButtonPressed();
            var none = viewModel.ShowNoSearchResultsText;
            bar.Text = "FRUIT";
            bar.OnSearchButtonPressed();
            var results = viewModel.ListGroupItems.Single();
            results.Single().PlayCashGameCommand.Execute(null);
            var (_, token) = await CasinoStartTests.ShownGame(_pages);

            Assert.True(none);
            Assert.False(viewModel.ShowNoSearchResultsText);
            Assert.Equal("Fruit Party", results.Single().Game.Name);
            Assert.Equal((results.Single().Game.Guid, "real"), _backend.CasinoLaunchTokens[token]);
        }
    }
}
