using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// A bet option that takes every pick together (bound to its SlipBetContainerViewModel): the
    /// parlay's label, its odds and the stake box of the container's bet.
    /// </summary>
    public class AllCombinationsView : ContentView
    {
        public AllCombinationsView()
        {
            var grid = new Grid { RowSpacing = 0 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.SetBinding(BindingContextProperty, nameof(SlipBetContainerViewModel.SlipBetViewModel));
            var label = new Label { FontAttributes = FontAttributes.Bold };
            label.SetBinding(Label.TextProperty, nameof(SlipParlayViewModel.ParlayLabelText));
            var odds = new SlipOddsView();
            odds.SetBinding(BindingContextProperty, nameof(SlipBetViewModel.SlipOdds));
            var stake = new InputStakeView();
            stake.SetBinding(BindingContextProperty, nameof(SlipBetViewModel.InputStake));
            grid.Children.Add(label, 0, 0);
            grid.Children.Add(odds, 1, 0);
            grid.Children.Add(stake, 0, 1);
            Grid.SetColumnSpan(stake, 2);
            Content = grid;
        }
    }
}
