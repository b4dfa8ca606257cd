using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Search
{
    /// <summary>
    /// The lobby's game search (GameSearchView): before a search the list holds all the lobby's
    /// games; a search lists the games whose name holds the text, or says that none does. The
    /// rows' play, demo and info taps are passed on.
    /// </summary>
    public class GameSearchViewModel : BaseViewModel, IGameSearchViewModel
    {
        private const string EventTrackingName = "Game Search";

        private readonly IList<Game> _games;
        private string _gameSearchText;
        private IList<GameSearchGroup> _listGroupItems;
        private bool _showNoSearchResultsText;
        private string _noSearchResultsText;

        public event EventHandler CancelButtonTapped;
        public event EventHandler FocusSearchField;
        public event EventHandler UnfocusSearchField;
        public event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DemoButtonTapped;
        public event EventHandler<GameSelectedEventArgs> GameInfoIconTapped;

        public GameSearchViewModel(IEnumerable<Game> games)
        {
            _games = (games ?? throw new ArgumentNullException(nameof(games))).GroupBy(g => g.Guid).Select(g => g.First()).ToList();
            PerformGameSearch = new Command(Search);
            CloseButtonCommand = new Command(() => CancelButtonTapped?.Invoke(this, System.EventArgs.Empty));
            ListGroupItems = new List<GameSearchGroup> { Group("All Games", _games) };
        }

        public int AllGamesCount => _games.Count;

        public string GameSearchText { get => _gameSearchText; set => SetProperty(ref _gameSearchText, value); }

        public IList<GameSearchGroup> ListGroupItems { get => _listGroupItems; private set => SetProperty(ref _listGroupItems, value); }

        public bool ShowNoSearchResultsText { get => _showNoSearchResultsText; private set => SetProperty(ref _showNoSearchResultsText, value); }

        public string NoSearchResultsText { get => _noSearchResultsText; private set => SetProperty(ref _noSearchResultsText, value); }

        public ICommand PerformGameSearch { get; }

        public ICommand CloseButtonCommand { get; }

        public void FocusSearch() => FocusSearchField?.Invoke(this, System.EventArgs.Empty);

        public void UnfocusSearch() => UnfocusSearchField?.Invoke(this, System.EventArgs.Empty);

        /// <summary>Names are matched without regard to case; an empty text lists all games again.</summary>
        private void Search()
        {
            var text = GameSearchText?.Trim() ?? string.Empty;
            var found = text.Length == 0 ? _games : _games.Where(g => g.Name?.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();

            ShowNoSearchResultsText = found.Count == 0;
            NoSearchResultsText = ShowNoSearchResultsText ? $"No results for \"{text}\"" : null;
            ListGroupItems = found.Count == 0 ? new List<GameSearchGroup>() : new List<GameSearchGroup> { Group(text.Length == 0 ? "All Games" : "Results", found) };
        }

        private GameSearchGroup Group(string title, IEnumerable<Game> games)
        {
            var group = new GameSearchGroup(title);
            foreach (var game in games)
            {
                var row = new LiveUpdatableGameViewModel(game, EventTrackingName, group.Count);
                row.PlayButtonTapped += (sender, e) => PlayButtonTapped?.Invoke(this, e);
                row.DemoButtonTapped += (sender, e) => DemoButtonTapped?.Invoke(this, e);
                row.GameInfoIconTapped += (sender, e) => GameInfoIconTapped?.Invoke(this, e);
                group.Add(row);
            }

            return group;
        }
    }

    /// <summary>A titled group of the search list's game rows.</summary>
    public class GameSearchGroup : List<LiveUpdatableGameViewModel>
    {
        public GameSearchGroup(string title) => Title = title;

        public string Title { get; }

        public int GamesCount => Count;
    }
}
