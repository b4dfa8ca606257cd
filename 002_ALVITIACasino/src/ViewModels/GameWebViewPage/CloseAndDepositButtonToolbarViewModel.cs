/*
 * Extends the close-button toolbar with a deposit button. The child view model's tap event is
 * re-raised from this toolbar, and the button is enabled only while the page is showing.
 */
using System;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.EventArgs;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class CloseAndDepositButtonToolbarViewModel : CloseButtonToolbarViewModel
    {
        public DepositButtonViewModel DepositButtonViewModel { get; set; }

        public event EventHandler<GameSelectedEventArgs> DepositButtonTapped;

        public CloseAndDepositButtonToolbarViewModel(Game game) : base(game)
        {
            DepositButtonViewModel = new DepositButtonViewModel(game);
            // Re-raising with this toolbar as sender lets page code subscribe in one place, and
            // the child's event args pass through unchanged.
            DepositButtonViewModel.DepositButtonTapped += (sender, eventArgs) =>
            {
                DepositButtonTapped?.Invoke(this, eventArgs);
            };
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            DepositButtonViewModel.IsDepositButtonEnabled = true;
        }

        public override void OnDiappearing()
        {
            base.OnDiappearing();
            DepositButtonViewModel.IsDepositButtonEnabled = false;
        }
    }
}
