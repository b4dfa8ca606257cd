using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The bet slip's page in the host's page switcher: the single bets, then the parlay, then
    /// the place bet button, bound to the bet slip's binding context.
    /// </summary>
    public class BetSlipView : ContentView
    {
        public BetSlipView()
        {
            var singles = new StackLayout { AutomationId = "betslip-singles" };
            singles.SetBinding(BindableLayout.ItemsSourceProperty, "SingleBets");
            BindableLayout.SetItemTemplate(singles, new DataTemplate(() =>
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, "SlipBetViewModel.SelectedOutcomeModel.OutcomeLabel");
                return label;
            }));

            var parlay = new Label { AutomationId = "betslip-parlay" };
            parlay.SetBinding(Label.TextProperty, "ParlayBet.SlipParlayViewModel.ParlayLabelText");

            var placeBet = new Button { AutomationId = "betslip-place-bet" };
            placeBet.SetBinding(Button.TextProperty, "PlaceBetButton." + nameof(SlipButtonViewModel.PrimaryLabel));
            placeBet.SetBinding(Button.CommandProperty, "PlaceBetButton." + nameof(SlipButtonViewModel.ButtonCommand));

            Content = new StackLayout { Children = { singles, parlay, placeBet } };
        }
    }
}
