/*
 * Search view model with focus control, a cancel event and a total games count.
 */
namespace ALVITIA.Casino.Interfaces
{
    using System;

    public interface IGameSearchViewModel
    {
        event EventHandler CancelButtonTapped;

        int AllGamesCount { get; }
        void FocusSearch();

        void UnfocusSearch();
    }
}
