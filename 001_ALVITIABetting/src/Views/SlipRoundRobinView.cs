using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// A round robin bet (bound to a SlipRoundRobinViewModel): its name and number of bets, its
    /// odds and the stake box. As an option in the parlay's round robin stack (isBetOption) it
    /// keeps to one slip bet row, the height the stack's expansion counts per option.
    /// </summary>
    public class SlipRoundRobinView : Grid
    {
        public SlipRoundRobinView(bool isBetOption)
        {
            RowSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            if (isBetOption)
            {
                HeightRequest = DependencyProperties.SLIP_BET_ROW_HEIGHT;
            }

            this.SetBinding(IsVisibleProperty, nameof(SlipRoundRobinViewModel.IsVisible));
            var name = new Label { FontAttributes = FontAttributes.Bold };
            name.SetBinding(Label.TextProperty, nameof(SlipRoundRobinViewModel.RoundRobinName));
            var bets = new Label();
            bets.SetBinding(Label.TextProperty, new Binding(nameof(SlipRoundRobinViewModel.NumberOfBets), stringFormat: "x{0}"));
            var odds = new SlipOddsView();
            odds.SetBinding(BindingContextProperty, nameof(SlipRoundRobinViewModel.SlipOdds));
            var stake = new InputStakeView();
            stake.SetBinding(BindingContextProperty, nameof(SlipRoundRobinViewModel.InputStake));
            Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { name, bets } }, 0, 0);
            Children.Add(odds, 1, 0);
            Children.Add(stake, 0, 1);
            SetColumnSpan(stake, 2);
        }
    }
}
