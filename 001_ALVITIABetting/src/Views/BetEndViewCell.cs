using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The bottom row of a bet in the legacy My Bets list (bound to a BetEndViewModel): the
    /// descriptions under the bet, its boost or cash-out disclaimer and its placement date.
    /// </summary>
    public class BetEndViewCell : BetViewCell
    {
        protected override void InitializeCell() => View = CreateView();

        protected override void SetupCell(bool isRecycled)
        {
        }

        internal static View CreateView()
        {
            var view = new StackLayout { Padding = new Thickness(16, 4, 16, 12), Spacing = 2 };
            var row = new StackLayout { Orientation = StackOrientation.Horizontal };
            row.Children.Add(BetStartViewCell.BoundLabel("BetViewModel.BottomDescriptionLabel"));
            var right = BetStartViewCell.BoundLabel("BetViewModel.RightBottomDescriptionLabel");
            right.HorizontalOptions = LayoutOptions.EndAndExpand;
            right.SetBinding(Label.FontAttributesProperty, "BetViewModel.RightBottomDescriptionFontAttributes");
            row.Children.Add(right);
            view.Children.Add(row);
            var disclaimer = BetStartViewCell.BoundLabel("BetViewModel.BoostVoidedOrCashedOutDisclaimerText");
            disclaimer.SetBinding(Label.TextColorProperty, "BetViewModel.BoostVoidedOrCashedOutDisclaimerTextColor");
            view.Children.Add(disclaimer);
            view.Children.Add(BetStartViewCell.BoundLabel("BetViewModel.BottomDecorationLabel"));
            return view;
        }
    }
}
