using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The page of one league, pushed on the inner navigation with a LeaguePageViewModel as its
    /// binding context: the league's bet components (its events with their game lines) in one
    /// list, as the sport page lists its leagues. The sport page and the sb/league link create it
    /// and the tabs read their analytics page name from it. Its view model is disposed when the
    /// page leaves the navigation.
    /// </summary>
    public class LeaguePage : ContentPage
    {
        public LeaguePage(bool searchEnabled)
        {
            SearchEnabled = searchEnabled;
            this.SetBinding(TitleProperty, nameof(LeaguePageViewModel.PageTitle));
            SetDynamicResource(BackgroundColorProperty, "DYNAMIC_LIST_BG");

            Content = SportPage.BetComponentList("list-league");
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
