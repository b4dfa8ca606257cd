using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The bet slip's page in the host's page switcher: the single bets, then the parlay, then
    /// the place bet button and the stake keyboard, bound to the bet slip's binding context. The
    /// My Rewards button opens the rewards page over the slip.
    /// </summary>
    public class BetSlipView : ContentView
    {
        private readonly KeyboardContainer _keyboard = new KeyboardContainer(false);

        public BetSlipView()
        {
            var singles = new StackLayout { AutomationId = "betslip-singles" };
            singles.SetBinding(BindableLayout.ItemsSourceProperty, "SingleBets");
            BindableLayout.SetItemTemplate(singles, new DataTemplate(() =>
            {
                var bet = new SlipBetView();
                bet.SetBinding(BindingContextProperty, nameof(SlipBetContainerViewModel.SlipBetViewModel));
                return new ContentView { Content = bet };
            }));

            // The parlay's container stands only while the slip has a parlay (a one-pick slip has
            // none): its code is written for a bound parlay, and a container bound to none dropped a
            // parlay it never had at each rebinding of the slip (a caught NullReferenceException).
            var parlay = new StackLayout();
            parlay.SetBinding(BindableLayout.ItemsSourceProperty, "ParlayBet", converter: new OneItem());
            BindableLayout.SetItemTemplate(parlay, new DataTemplate(() => new SlipParlayTeasersBetContainer { AutomationId = "betslip-parlay" }));

            var placeBet = new Button { AutomationId = "betslip-place-bet" };
            placeBet.SetBinding(Button.TextProperty, "PlaceBetButton." + nameof(SlipButtonViewModel.PrimaryLabel));
            placeBet.SetBinding(Button.CommandProperty, "PlaceBetButton." + nameof(SlipButtonViewModel.ButtonCommand));

            var myRewards = new Button { Text = "My Rewards", AutomationId = "betslip-my-rewards" };
            myRewards.Clicked += (sender, e) => BettingApp.Instance.BetSlipNavigator.OpenBetSlipMyRewardsPage();

            Content = new StackLayout { Children = { myRewards, singles, parlay, placeBet, _keyboard } };
        }

        /// <summary>
        /// A value as a list of it alone, none for null.
        /// </summary>
        private class OneItem : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => value == null ? null : new[] { value };

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new System.NotSupportedException();
        }

        /// <summary>
        /// The keyboard writes into the stake that has focus on the app's slip.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _keyboard.BindingContext = BettingApp.Instance?.BetSlipState?.BetSlipViewModel?.Keyboard;
        }
    }
}
