/*
 * Wraps a close button model for a game toolbar, re-raising its tap event as the toolbar's own and
 * turning the button on or off as the page appears or disappears.
 */
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using System;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class CloseButtonToolbarViewModel : BaseViewModel
    {
        public event EventHandler<GameSelectedEventArgs> CloseButtonTapped;
        public CloseButtonViewModel CloseButtonViewModel { get; set; }

        public CloseButtonToolbarViewModel(Game game)
        {
            CloseButtonViewModel = new CloseButtonViewModel(game);
            // The tap is re-raised with the toolbar as sender but the same event args, so
            // listeners see the toolbar and not the inner button.
            CloseButtonViewModel.CloseButtonTapped += (sender, eventArgs) => CloseButtonTapped?.Invoke(this, eventArgs);
        }

        public virtual void OnAppearing()
        {
            CloseButtonViewModel.IsCloseButtonEnabled = true;
        }

        public virtual void OnDiappearing()
        {
            CloseButtonViewModel.IsCloseButtonEnabled = false;
        }
    }
}
