using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The cash-out button of a bet in My Bets, bound to the CashoutViewModel of the row's bet
    /// (BetViewModel.CashoutViewModel of a CashoutCellViewModel). The first tap asks to confirm,
    /// the second cashes out; the cancel button beside it shows while the confirmation does.
    /// </summary>
    public class CashoutView : ContentView
    {
        public CashoutView()
        {
            var button = new Button { AutomationId = "my-bets-cashout-button" };
            button.SetBinding(Button.TextProperty, nameof(CashoutViewModel.ButtonText));
            button.SetBinding(Button.TextColorProperty, nameof(CashoutViewModel.ButtonTextColor));
            button.SetBinding(BackgroundColorProperty, nameof(CashoutViewModel.BackgroundColor));
            button.SetBinding(Button.CommandProperty, nameof(CashoutViewModel.PlaceCashoutCommand));

            var cancel = new Button { AutomationId = "my-bets-cashout-cancel", Text = "\uE906", FontFamily = "Icons" };
            cancel.SetBinding(IsVisibleProperty, nameof(CashoutViewModel.ConfirmationViewShowing));
            cancel.SetBinding(WidthRequestProperty, nameof(CashoutViewModel.ConfirmationViewWidth));
            cancel.SetBinding(Button.CommandProperty, nameof(CashoutViewModel.CancelCashoutCommand));

            var busy = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center };
            busy.SetBinding(ActivityIndicator.IsRunningProperty, nameof(CashoutViewModel.PlacingCashout));
            busy.SetBinding(IsVisibleProperty, nameof(CashoutViewModel.PlacingCashout));

            var grid = new Grid
            {
                Padding = new Thickness(16, 4, 16, 8),
                ColumnSpacing = 4,
                ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } },
            };
            grid.Children.Add(button, 0, 0);
            grid.Children.Add(busy, 0, 0);
            grid.Children.Add(cancel, 1, 0);
            grid.SetBinding(BindingContextProperty, "BetViewModel.CashoutViewModel");
            grid.SetBinding(IsVisibleProperty, nameof(CashoutViewModel.IsCashoutAvailable));
            Content = grid;
        }
    }
}
