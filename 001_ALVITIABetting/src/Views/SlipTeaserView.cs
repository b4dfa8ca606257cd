using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The teaser bet on the slip (bound to a SlipTeaserViewModel): the teaser's name, which opens
    /// the teasers list when tappable, its odds and its stake entry. The timings pace the loading
    /// shimmer that TeaserPicksView shows while the teased lines are fetched.
    /// </summary>
    public class SlipTeaserView : Grid
    {
        public static readonly double DefaultHeight = 97d;
        public static readonly uint LoadingAnimationDuration = 1000;
        public static readonly uint LoadingFadeDuration = 250;
        public static readonly double LoadingImageMaxOpacity = 0.6;

        public SlipTeaserView()
        {
            RowSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var name = new Label { Text = "Teaser", FontAttributes = FontAttributes.Bold };
            name.SetBinding(Label.TextColorProperty, nameof(ViewModels.SlipTeaserViewModel.ParlayLabelColor));
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ViewModels.SlipTeaserViewModel.OpenTeasersList));
            name.GestureRecognizers.Add(tap);

            var odds = new SlipOddsView();
            odds.SetBinding(BindingContextProperty, nameof(ViewModels.SlipTeaserViewModel.SlipOdds));
            var stake = new InputStakeView();
            stake.SetBinding(BindingContextProperty, nameof(ViewModels.SlipTeaserViewModel.InputStake));

            Children.Add(name, 0, 0);
            Children.Add(odds, 1, 0);
            Children.Add(stake, 0, 1);
            SetColumnSpan(stake, 2);
        }
    }
}
