using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The top row of a bet in the legacy My Bets list (bound to a BetStartViewModel): the bet's
    /// labels and odds; a tap expands or collapses the bet.
    /// </summary>
    public class BetStartViewCell : BetViewCell
    {
        protected override void InitializeCell() => View = CreateView();

        protected override void SetupCell(bool isRecycled)
        {
        }

        internal static View CreateView()
        {
            var view = new StackLayout { Padding = new Thickness(16, 12, 16, 4), Spacing = 2 };
            var top = new StackLayout { Orientation = StackOrientation.Horizontal };
            top.Children.Add(BoundLabel("BetViewModel.LeftTopDescriptionLabel"));
            var stake = BoundLabel("BetViewModel.RightTopDescriptionLabel");
            stake.HorizontalOptions = LayoutOptions.EndAndExpand;
            top.Children.Add(stake);
            view.Children.Add(top);
            view.Children.Add(BoundLabel("BetViewModel.LeftTopErrorLabel"));
            var title = new StackLayout { Orientation = StackOrientation.Horizontal };
            title.Children.Add(BoundLabel("BetViewModel.PrimaryLabel", FontAttributes.Bold));
            var odds = BoundLabel("BetViewModel.PrimaryHighlightLabel", FontAttributes.Bold);
            odds.HorizontalOptions = LayoutOptions.EndAndExpand;
            odds.SetBinding(Label.TextColorProperty, "BetViewModel.PrimaryHighlightColor");
            title.Children.Add(odds);
            view.Children.Add(title);
            view.Children.Add(BoundLabel("BetViewModel.SecondaryLabel"));
            view.Children.Add(BoundLabel("BetViewModel.BottomAccentLabel"));
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "BetViewModel.ToggleExpandCommand");
            view.GestureRecognizers.Add(tap);
            view.SetBinding(AutomationProperties.HelpTextProperty, "BetViewModel.ExpansionHintText");
            return view;
        }

        internal static Label BoundLabel(string path, FontAttributes attributes = FontAttributes.None)
        {
            var label = new Label { FontAttributes = attributes };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }
    }
}
