using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The page of one league, pushed on the inner navigation with a LeaguePageViewModel as its
    /// binding context: the league's bet components (its events with their game lines) in one
    /// list, as the sport page lists its leagues. The sport page and the sb/league link create it
    /// and the tabs read their analytics page name from it. Its view model is disposed when the
    /// page leaves the navigation. The minimized bet slip shows over the list.
    /// </summary>
    public class LeaguePage : LeagueSelectionPage
    {
        public LeaguePage(bool searchEnabled)
        {
            SearchEnabled = searchEnabled;
            this.SetBinding(TitleProperty, nameof(LeaguePageViewModel.PageTitle));
            SetDynamicResource(BackgroundColorProperty, "DYNAMIC_LIST_BG");

            var content = (Grid)SportPage.BetComponentList("list-league");
            var betSlipView = new MinimizedBetSlipView { VerticalOptions = LayoutOptions.End };
            content.Children.Add(betSlipView);
            SetMinimizedBetSlip(betSlipView);
            Content = content;
        }

        public bool SearchEnabled { get; }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null && BindingContext is LeaguePageViewModel viewModel)
            {
                viewModel.Dispose();
            }
        }
    }
}
