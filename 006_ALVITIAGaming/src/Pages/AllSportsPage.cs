using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.TemplateSelectors;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The A-Z sports tab: a search bar over the sports, each with its featured leagues, from the
    /// sports module. The list loads when the page first appears.
    /// </summary>
    public class AllSportsPage : TrackingPage
    {
        private readonly ISportsModule _sportsModule;
        private readonly IPromotionsStateRepository _promotionsStateRepository;
        private bool _hasLoaded;

        public AllSportsPage(SportsNavigationPageViewModel viewModel, ISportsModule sportsModule, IPromotionsStateRepository promotionsStateRepository)
        {
            _sportsModule = sportsModule;
            _promotionsStateRepository = promotionsStateRepository;
            BindingContext = viewModel;
            Title = "All Sports";
            SetDynamicResource(BackgroundColorProperty, "DYNAMIC_LIST_BG");

            var searchBar = new SearchBar { Placeholder = "Search", AutomationId = "search_bar-all_sports-search" };
            searchBar.SetBinding(SearchBar.TextProperty, nameof(SportsNavigationPageViewModel.SearchText));
            searchBar.SetBinding(SearchBar.SearchCommandProperty, nameof(SportsNavigationPageViewModel.SearchSportsCommand));
            searchBar.TextChanged += (sender, e) => viewModel.SearchSportsCommand?.Execute(null);

            var list = new ScrollPositionListView
            {
                AutomationId = "list-all_sports",
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None,
                GroupHeaderTemplate = new AllSportsGroupTemplateSelector(),
                ItemTemplate = new AllSportsItemTemplateSelector(),
                Header = searchBar,
                Footer = new SportsNavigationPageFooter()
            };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(SportsNavigationPageViewModel.NavigationItems));
            list.ItemSelected += (sender, e) => list.SelectedItem = null;
            List = list;

            Content = list;
        }

        public ListView List { get; }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as SportsNavigationPageViewModel)?.FavoritesWidgetViewModel?.Subscribe();
            if (!_hasLoaded && BindingContext is SportsNavigationPageViewModel viewModel)
            {
                _hasLoaded = true;
                await viewModel.LoadSportsAndLeagues(_sportsModule, _promotionsStateRepository);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            (BindingContext as SportsNavigationPageViewModel)?.FavoritesWidgetViewModel?.Unsubscribe();
        }
    }
}
