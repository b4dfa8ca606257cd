using ALVITIA.Betting.Actions;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay
{
    /// <summary>
    /// A same game parlay on the slip (bound to a SlipSameGameParlayViewModel): the event, the
    /// parlay's odds, its picks and stake, and a thin loading bar (LoadingGridView: a filled column and the
    /// rest, with a moving AnimationColorBarView) that the SlipSameGameParlayExpand and
    /// SlipSameGameParlayCollapse actions show while the parlay is priced (IsSGPLoading).
    /// </summary>
    public class SlipSameGameParlayView : Grid
    {
        public Grid LoadingGridView { get; }

        public BoxView AnimationColorBarView { get; }

        public SlipSameGameParlayView()
        {
            RowSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = 0 });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            AnimationColorBarView = new BoxView { Color = Color.White, WidthRequest = 5, HorizontalOptions = LayoutOptions.Start };
            LoadingGridView = new Grid { ColumnSpacing = 0 };
            LoadingGridView.ColumnDefinitions.Add(new ColumnDefinition { Width = 0 });
            LoadingGridView.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            LoadingGridView.Children.Add(new BoxView { Color = Color.Green }, 0, 0);
            LoadingGridView.Children.Add(new BoxView { Color = Color.LightGray }, 1, 0);
            LoadingGridView.Children.Add(AnimationColorBarView, 1, 0);
            Children.Add(LoadingGridView, 0, 0);
            SetColumnSpan(LoadingGridView, 2);

            var eventName = new Label { FontAttributes = FontAttributes.Bold };
            eventName.SetBinding(Label.TextProperty, "SelectedOutcomeModel.EventName");
            var odds = new SlipOddsView();
            odds.SetBinding(BindingContextProperty, nameof(SlipSameGameParlayViewModel.SlipOdds));
            var stake = new InputStakeView();
            stake.SetBinding(BindingContextProperty, nameof(SlipSameGameParlayViewModel.InputStake));
            Children.Add(eventName, 0, 1);
            Children.Add(odds, 1, 1);
            var picks = SGPReceiptItemView.PickList(nameof(SlipSameGameParlayViewModel.SGPPicks));
            Children.Add(picks, 0, 2);
            SetColumnSpan(picks, 2);
            Children.Add(stake, 0, 3);
            SetColumnSpan(stake, 2);

            var loading = new DataTrigger(typeof(SlipSameGameParlayView))
            {
                Binding = new Binding(nameof(SlipSameGameParlayViewModel.IsSGPLoading)),
                Value = true,
            };
            loading.EnterActions.Add(new SlipSameGameParlayExpand());
            loading.ExitActions.Add(new SlipSameGameParlayCollapse());
            Triggers.Add(loading);
        }
    }
}
