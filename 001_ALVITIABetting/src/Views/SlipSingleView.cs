using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// A single bet on the slip (bound to a SlipSingleViewModel that is no same game parlay): the
    /// event, the picked line with its odds, and the stake box.
    /// </summary>
    public class SlipSingleView : Grid
    {
        public SlipSingleView()
        {
            RowSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var eventName = new Label();
            eventName.SetBinding(Label.TextProperty, "SelectedOutcomeModel.EventName");
            var line = new SlipLineView();
            line.SetBinding(BindingContextProperty, nameof(SlipSingleViewModel.SlipLine));
            var odds = new SlipOddsView();
            odds.SetBinding(BindingContextProperty, nameof(SlipSingleViewModel.SlipOdds));
            var stake = new InputStakeView();
            stake.SetBinding(BindingContextProperty, nameof(SlipSingleViewModel.InputStake));
            stake.SetBinding(TapGrid.TapCommandProperty, nameof(InputStakeViewModel.OnFocusCommand));
            Children.Add(line, 0, 0);
            Children.Add(odds, 1, 0);
            Children.Add(eventName, 0, 1);
            Children.Add(stake, 0, 2);
            SetColumnSpan(stake, 2);
        }
    }
}
