using ALVITIA.Gaming.TemplateSelectors;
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

            var list = new ListView(ListViewCachingStrategy.RecycleElementAndDataTemplate)
            {
                AutomationId = "list-league",
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                SeparatorVisibility = SeparatorVisibility.None,
                IsPullToRefreshEnabled = true,
                GroupHeaderTemplate = new BetComponentGroupTemplateSelector(),
                ItemTemplate = new BetComponentListMemberTemplateSelector()
            };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(LeaguePageViewModel.MasterList));
            list.SetBinding(ListView.RefreshCommandProperty, nameof(LeaguePageViewModel.RefreshCommand));
            list.SetBinding(ListView.IsRefreshingProperty, nameof(LeaguePageViewModel.IsRefreshing));

            var loading = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            loading.SetBinding(ActivityIndicator.IsRunningProperty, nameof(LeaguePageViewModel.IsLoading));
            loading.SetBinding(IsVisibleProperty, nameof(LeaguePageViewModel.IsLoading));

            Content = new Grid { Children = { list, loading } };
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
