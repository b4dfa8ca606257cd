using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// A single bet on the slip (bound to a SlipSingleViewModel that is no same game parlay): the
    /// event, the picked line with its odds, the stake box and the reward applied to it.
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
            Children.Add(line, 0, 0);
            Children.Add(odds, 1, 0);
            Children.Add(eventName, 0, 1);
            var appliedReward = new AppliedRewardView();
            appliedReward.SetBinding(BindingContextProperty, nameof(SlipSingleViewModel.AppliedReward));
            var reward = new ContentView { Content = appliedReward };
            reward.SetBinding(IsVisibleProperty, nameof(SlipSingleViewModel.AppliedReward), converter: new ALVITIA.Native.Converters.NotNullToBoolConverter());
            Children.Add(stake, 0, 2);
            SetColumnSpan(stake, 2);
            Children.Add(reward, 0, 3);
            SetColumnSpan(reward, 2);
        }
    }
}
