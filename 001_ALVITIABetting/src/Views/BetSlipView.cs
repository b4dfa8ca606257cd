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

            var parlay = new SlipParlayTeasersBetContainer { AutomationId = "betslip-parlay" };
            parlay.SetBinding(BindingContextProperty, "ParlayBet");

            var placeBet = new Button { AutomationId = "betslip-place-bet" };
            placeBet.SetBinding(Button.TextProperty, "PlaceBetButton." + nameof(SlipButtonViewModel.PrimaryLabel));
            placeBet.SetBinding(Button.CommandProperty, "PlaceBetButton." + nameof(SlipButtonViewModel.ButtonCommand));

            var myRewards = new Button { Text = "My Rewards", AutomationId = "betslip-my-rewards" };
            myRewards.Clicked += (sender, e) => BettingApp.Instance.BetSlipNavigator.OpenBetSlipMyRewardsPage();

            Content = new StackLayout { Children = { myRewards, singles, parlay, placeBet, _keyboard } };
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
