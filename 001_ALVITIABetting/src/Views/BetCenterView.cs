using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// One expanded section of a bet in My Bets (bound to a BetCenterViewModel): the parlay or
    /// same game parlay description on the first section, the outcome with its odds, the event
    /// (a tap opens its page), the bottom description on the last section and the round robin
    /// link. Where closesOnTap is set, a tap elsewhere on the section collapses the bet.
    /// </summary>
    public class BetCenterView : ContentView
    {
        public BetCenterView(bool closesOnTap)
        {
            var view = new StackLayout { Padding = new Thickness(16, 4), Spacing = 2 };

            var top = new StackLayout { Orientation = StackOrientation.Horizontal };
            top.SetBinding(IsVisibleProperty, nameof(ViewModels.BetCenterViewModel.IsTopDescriptionViewModelVisible));
            top.Children.Add(BetStartViewCell.BoundLabel("TopDescriptionViewModel.TopLeftDescriptionLabel"));
            top.Children.Add(BetStartViewCell.BoundLabel("TopDescriptionViewModel.TopCenterDescriptionLabel"));
            var topRight = BetStartViewCell.BoundLabel("TopDescriptionViewModel.TopRightDescriptionLabel");
            topRight.HorizontalOptions = LayoutOptions.EndAndExpand;
            topRight.SetBinding(Label.TextColorProperty, "TopDescriptionViewModel.TopRightDescriptionColor");
            top.Children.Add(topRight);
            view.Children.Add(top);

            var outcome = new StackLayout { Orientation = StackOrientation.Horizontal };
            outcome.Children.Add(BetStartViewCell.BoundLabel("BetOutcomeViewModel.PrimaryLabel", FontAttributes.Bold));
            var odds = BetStartViewCell.BoundLabel("BetOutcomeViewModel.PrimaryHighlightLabel", FontAttributes.Bold);
            odds.HorizontalOptions = LayoutOptions.EndAndExpand;
            odds.SetBinding(Label.TextColorProperty, "BetOutcomeViewModel.PrimaryHighlightColor");
            outcome.Children.Add(odds);
            view.Children.Add(outcome);
            view.Children.Add(BetStartViewCell.BoundLabel("BetOutcomeViewModel.SecondaryLabel"));
            view.Children.Add(BetStartViewCell.BoundLabel("BetOutcomeViewModel.AdditionalInfoLabel"));

            var eventName = BetStartViewCell.BoundLabel("EventViewModel.EventName");
            eventName.SetBinding(IsVisibleProperty, nameof(ViewModels.BetCenterViewModel.ShouldShowEventInfo));
            eventName.GestureRecognizers.Add(Tap(nameof(ViewModels.BetCenterViewModel.NavigateToEventPage)));
            view.Children.Add(eventName);

            view.Children.Add(BetStartViewCell.BoundLabel(nameof(ViewModels.BetCenterViewModel.BottomDescriptionLabel)));

            var roundRobin = BetStartViewCell.BoundLabel(nameof(ViewModels.BetCenterViewModel.RoundRobinLabel));
            roundRobin.TextDecorations = TextDecorations.Underline;
            roundRobin.SetBinding(IsVisibleProperty, nameof(ViewModels.BetCenterViewModel.ShouldShowRoundRobinLabel));
            roundRobin.GestureRecognizers.Add(Tap(nameof(ViewModels.BetCenterViewModel.PushRoundRobinModal)));
            view.Children.Add(roundRobin);

            if (closesOnTap)
            {
                view.GestureRecognizers.Add(Tap(nameof(ViewModels.BetCenterViewModel.CloseView)));
            }

            Content = view;
        }

        /// <summary>Whether the section's content is clipped to its bounds.</summary>
        public bool ClipToBounds
        {
            get => IsClippedToBounds;
            set => IsClippedToBounds = value;
        }

        private static TapGestureRecognizer Tap(string commandPath)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            return tap;
        }
    }
}
