using ALVITIA.Gaming.TemplateSelectors;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The page of one sport: its leagues, each with the game lines of its first subcategory, from
    /// a SportPageViewModel. Written from its view model; the app's sb/sport/{id} links open it.
    /// Its view model is disposed when the page leaves the navigation once its first load is done
    /// (the view model's Dispose reads the leagues that load builds).
    /// </summary>
    public class SportPage : TrackingPage
    {
        public SportPage(SportPageViewModel viewModel)
        {
            BindingContext = viewModel;
            this.SetBinding(TitleProperty, nameof(SportPageViewModel.PageTitle));
            SetDynamicResource(BackgroundColorProperty, "DYNAMIC_LIST_BG");

            Content = BetComponentList("list-sport");
        }

        /// <summary>
        /// The grouped list of bet components with pull-to-refresh and a loading indicator, bound to
        /// a view model's MasterList, RefreshCommand, IsRefreshing and IsLoading (the sport and
        /// league pages' view models name them alike).
        /// </summary>
        internal static View BetComponentList(string automationId)
        {
            var list = new ListView(ListViewCachingStrategy.RecycleElementAndDataTemplate)
            {
                AutomationId = automationId,
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                SeparatorVisibility = SeparatorVisibility.None,
                IsPullToRefreshEnabled = true,
                GroupHeaderTemplate = new BetComponentGroupTemplateSelector(),
                ItemTemplate = new BetComponentListMemberTemplateSelector()
            };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(SportPageViewModel.MasterList));
            list.SetBinding(ListView.RefreshCommandProperty, nameof(SportPageViewModel.RefreshCommand));
            list.SetBinding(ListView.IsRefreshingProperty, nameof(SportPageViewModel.IsRefreshing));

            var loading = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            loading.SetBinding(ActivityIndicator.IsRunningProperty, nameof(SportPageViewModel.IsLoading));
            loading.SetBinding(IsVisibleProperty, nameof(SportPageViewModel.IsLoading));

            return new Grid { Children = { list, loading } };
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null && BindingContext is SportPageViewModel viewModel && !viewModel.IsInitialLoad)
            {
                viewModel.Dispose();
            }
        }
    }
}
