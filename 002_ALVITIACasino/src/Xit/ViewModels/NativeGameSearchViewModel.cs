/*
 * Holds the full and suggested game lists for a search screen and raises property changes when
 * either list is replaced. Focus, unfocus and close are exposed as events with null arguments for
 * a view to act on.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;

namespace ALVITIA.Casino.Xit.ViewModels
{
    public class NativeGameSearchViewModel : BaseViewModel, IGameSearchViewModel
    {
        private IList<Game> _games;
        /// <summary>
        /// Reads Games.Count on every access, and no change notification is raised for it.
        /// </summary>
        public int AllGamesCount => Games.Count;
        public IList<Game> Games { get => _games; set => SetProperty(ref _games, value); }

        private IList<Game> _suggestedGames;
        public IList<Game> SuggestedGames { get => _suggestedGames; set => SetProperty(ref _suggestedGames, value); } // ppw games

        public event EventHandler CancelButtonTapped;
        public event EventHandler FocusSearchField;
        public event EventHandler UnfocusSearchField;

        /// <summary>
        /// Assigns the backing fields directly, so no change notification fires for the initial
        /// lists.
        /// </summary>
        public NativeGameSearchViewModel(IList<Game> allGamesList, IList<Game> suggestedGamesList)
        {
            _games = allGamesList;
            _suggestedGames = suggestedGamesList;
        }

        public void FocusSearch()
        {
            FocusSearchField?.Invoke(this, null);
        }

        public void UnfocusSearch()
        {
            UnfocusSearchField?.Invoke(this, null);
        }

        public void OnCloseTapped() => CancelButtonTapped?.Invoke(this, null);
    }
}
