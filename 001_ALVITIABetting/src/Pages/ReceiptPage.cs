using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.Views;
using ALVITIA.Betting.Views.BetSlip.ProgressiveParlay;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The receipt after placing bets: how many were placed, each placed bet (its status, title
    /// and picks), keeping the picks in the slip, the share action where the bets may be shared,
    /// and Done, which closes it.
    /// </summary>
    public class ReceiptPage : ContentPage
    {
        public ReceiptPage(ReceiptPageViewModel viewModel, BetSlipSocialShareViewModel share)
        {
            BindingContext = viewModel;
            var placed = new Label { FontAttributes = FontAttributes.Bold, AutomationId = "label_receipt-header" };
            placed.SetBinding(Label.TextProperty, nameof(ReceiptPageViewModel.NumBetPlacedText));
            var items = new StackLayout();
            BindableLayout.SetItemTemplateSelector(items, new ReceiptItemTemplateSelector());
            BindableLayout.SetItemsSource(items, viewModel.ReceiptItems);
            var keepPicks = new Switch();
            keepPicks.SetBinding(Switch.IsToggledProperty, nameof(ReceiptPageViewModel.IsKeepPicksEnabled));
            var keepPicksButton = new Button { Text = "Keep picks in bet slip", AutomationId = "button_keep-picks" };
            keepPicksButton.SetBinding(Button.CommandProperty, nameof(ReceiptPageViewModel.ToggleKeepPicksCommand));
            var keep = new StackLayout { Orientation = StackOrientation.Horizontal, IsVisible = viewModel.IsKeepPicksVisible, Children = { keepPicksButton, keepPicks } };
            var done = new Button { Text = "Done", AutomationId = "button_receipt-done" };
            done.Clicked += async (sender, e) => await BettingApp.Instance.BetSlipNavigator.CloseReceipt();
            var content = new StackLayout { Children = { placed, items, keep } };
            if (share != null)
                content.Children.Add(new BetSlipSocialShareViewV2 { BindingContext = share });
            content.Children.Add(done);
            Content = new ScrollView { Content = content };
        }

        /// <summary>
        /// A receipt item's view by its type: a bet's status, a parlay's title, a same game parlay,
        /// a progressive parlay, a bet's stake and payout, or a pick.
        /// </summary>
        private class ReceiptItemTemplateSelector : DataTemplateSelector
        {
            private readonly DataTemplate _status = new DataTemplate(() => Bound(nameof(BetStatusModel.Name)));
            private readonly DataTemplate _title = new DataTemplate(() => new StackLayout { Orientation = StackOrientation.Horizontal,
                Children = { Bound(nameof(MultiplePickBetTitleViewModel.BetName)), Bound(nameof(MultiplePickBetTitleViewModel.Odds)) } });
            private readonly DataTemplate _sameGameParlay = new DataTemplate(() => new SGPReceiptItemView(false));
            private readonly DataTemplate _progressiveParlay = new DataTemplate(typeof(ProgressiveParlayReceiptItemView));
            private readonly DataTemplate _pick = new DataTemplate(() => new PickInfoView());
            private readonly DataTemplate _transaction = new DataTemplate(() => new StackLayout { Children = {
                new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = "Wager" }, Bound(nameof(ReceiptTransactionInfoViewModel.WagerAmount)) } },
                new StackLayout { Orientation = StackOrientation.Horizontal, Children = { Bound(nameof(ReceiptTransactionInfoViewModel.TotalPayoutLabel)), Bound(nameof(ReceiptTransactionInfoViewModel.TotalPayout)) } },
                Bound(nameof(ReceiptTransactionInfoViewModel.TransactionInfo)) } });

            private static Label Bound(string path)
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, path);
                return label;
            }

            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
            {
                BetStatusModel _ => _status,
                MultiplePickBetTitleViewModel _ => _title,
                SGPReceiptItemViewModel _ => _sameGameParlay,
                ReceiptProgressiveParlayViewModel _ => _progressiveParlay,
                ReceiptTransactionInfoViewModel _ => _transaction,
                _ => _pick,
            };
        }
    }
}
