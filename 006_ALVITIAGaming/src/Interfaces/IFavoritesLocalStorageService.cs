/*
 * Remembers whether the favorites widget was dismissed, and has events for dismissing and showing
 * it.
 */
using System;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IFavoritesLocalStorageService
    {
        event EventHandler OnDismiss;
        event EventHandler OnShow;

        bool HasDismissedFavoritesWidget { get; }

        void DismissWidget();

        void ShowWidget();
    }
}
