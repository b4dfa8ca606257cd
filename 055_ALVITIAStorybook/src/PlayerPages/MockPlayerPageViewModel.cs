/*
 * Supplies a player page view model filled with fixed literal values and timed delays, so player
 * page views can be exercised without live data. InitializeDataAsync holds State at PageLoading
 * for four seconds, switches it to Loaded, and then assigns the header fields, summary statistics,
 * tab models and an empty master list. The three refresh commands all run RefreshDataAsync, which
 * shows a four-second TabLoading and refresh spinner without changing any data. The other commands
 * either open a closable modal through ShowModal or select tab "0" in the tab model built during
 * initialization. Only PlayerStatsViewModel is backed by a service: the scout client resolved from
 * the app's dependency locator.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Mocks.Native.Scout;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Misc;
using ALVITIA.Native;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Native.ViewModels.PlayerPages;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;
using ALVITIA.Native.ViewModels.Sportsbook;
using Xamarin.Forms;
using BaseViewModel = ALVITIA.Inf.Native.ViewModels.BaseViewModel;
using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Storybook.PlayerPages
{
    /// <summary>
    /// Each settable property below goes through SetProperty, so bound views are told when it
    /// changes; most setters are private, so only this class's methods change them.
    /// </summary>
    public class MockPlayerPageViewModel : BaseViewModel, IPlayerPageViewModel, IHasAppHeader
    {
        /// <summary>
        /// Moves PageLoading then Loaded in InitializeDataAsync, and TabLoading then Loaded in
        /// RefreshDataAsync.
        /// </summary>
        private PageLoadingState _state;
        private bool _isListRefreshing;
        private bool _isH2HVisible;
        private string _h2HCategoryName;
        private string _playerId;
        private string _eventGroupId;
        private string _playerFirstName;
        private string _playerLastName;
        private string _playerPosition;
        private int _playerNumber;
        private PlayerStatus _playerStatus;
        private string _teamLogoLargeUrl;
        private string _primaryTeamColor;
        private bool _showRefreshForNewComponent;
        private IHasTabs _scrollingTabsViewModel;
        private IHasTabs _h2HScrollingTabsViewModel;
        private IEnumerable<object> _masterList;
        private List<Statistic> _playerSummaryStatistics;

        public PageLoadingState State
        {
            get => _state;
            private set => SetProperty(ref _state, value);
        }

        public bool IsListRefreshing
        {
            get => _isListRefreshing;
            set => SetProperty(ref _isListRefreshing, value);
        }

        public bool IsH2HVisible
        {
            get => _isH2HVisible;
            private set => SetProperty(ref _isH2HVisible, value);
        }

        public string H2HCategoryName
        {
            get => _h2HCategoryName;
            private set => SetProperty(ref _h2HCategoryName, value);
        }

        public string PlayerId
        {
            get => _playerId;
            private set => SetProperty(ref _playerId, value);
        }

        public string EventGroupId
        {
            get => _eventGroupId;
            private set => SetProperty(ref _eventGroupId, value);
        }

        /// <summary>
        /// Computed with no backing field; the first- and last-name setters raise its change. Null
        /// parts interpolate as empty, so a null first name with "Davis" gives " Davis" with a
        /// leading space.
        /// </summary>
        public string PlayerName => $"{PlayerFirstName} {PlayerLastName}";

        public string PlayerFirstName
        {
            get => _playerFirstName;
            set
            {
                // The PlayerName notification follows the field update so listeners re-reading
                // PlayerName see the new first name; it is raised on every set, whatever
                // SetProperty does.
                SetProperty(ref _playerFirstName, value);
                OnPropertyChanged(nameof(PlayerName));
            }
        }

        public string PlayerLastName
        {
            get => _playerLastName;
            set
            {
                SetProperty(ref _playerLastName, value);
                OnPropertyChanged(nameof(PlayerName));
            }
        }

        public string PlayerPosition
        {
            get => _playerPosition;
            private set => SetProperty(ref _playerPosition, value);
        }

        public int PlayerNumber
        {
            get => _playerNumber;
            set => SetProperty(ref _playerNumber, value);
        }

        public PlayerStatus PlayerStatus
        {
            get => _playerStatus;
            set => SetProperty(ref _playerStatus, value);
        }

        public string TeamLogoLargeUrl
        {
            get => _teamLogoLargeUrl;
            private set => SetProperty(ref _teamLogoLargeUrl, value);
        }

        public string PrimaryTeamColor
        {
            get => _primaryTeamColor;
            private set => SetProperty(ref _primaryTeamColor, value);
        }

        public bool ShowRefreshForNewComponent
        {
            get => _showRefreshForNewComponent;
            private set => SetProperty(ref _showRefreshForNewComponent, value);
        }

        public IHasTabs ScrollingTabsViewModel
        {
            get => _scrollingTabsViewModel;
            private set => SetProperty(ref _scrollingTabsViewModel, value);
        }

        public IHasTabs H2HScrollingTabsViewModel
        {
            get => _h2HScrollingTabsViewModel;
            private set => SetProperty(ref _h2HScrollingTabsViewModel, value);
        }

        /// <summary>
        /// Assigned only in the constructor, so it keeps one instance for the life of this view
        /// model.
        /// </summary>
        public IPlayerStatsViewModel PlayerStatsViewModel { get; }

        public IEnumerable<object> MasterList
        {
            get => _masterList;
            private set => SetProperty(ref _masterList, value);
        }

        public List<Statistic> PlayerSummaryStatistics
        {
            get => _playerSummaryStatistics;
            private set => SetProperty(ref _playerSummaryStatistics, value);
        }

        /// <summary>
        /// Each read of these properties builds a new Command, and all three refresh commands run
        /// the same RefreshDataAsync.
        /// </summary>
        public Command RefreshCommand => new(RefreshDataAsync);

        public Command RefreshPageCommand => new(RefreshDataAsync);

        public Command RefreshForNewCommand => new(RefreshDataAsync);

        public Command EmptyStateButtonCommand => new(() => ShowModal("Test Empty State", "Will go back on prod player page."));

        public Command OpenPlayerPickerCommand =>
            new(() => ShowModal("Player Picker", "Will go to player nav prod player page."));

        /// <summary>
        /// Tab "0" is the PLAYER ODDS tab built in InitializeDataAsync; the null-conditional makes
        /// this a no-op if the command runs before ScrollingTabsViewModel is assigned.
        /// </summary>
        public Command SelectPlayerOddsTabCommand => new(() => ScrollingTabsViewModel?.TabController?.SelectTab("0"));

        public Command SelectPlayerStatsTabCommand => new(() => ShowModal("Stats Tab", "Will select the stats tab on prod player page."));

        public string Title { get; set; }

        public Command TitleCommand { get; set; }

        public FeatureBubbleViewModel FeatureBubble { get; }

        public string LegalDisclaimer { get; set; }

        public List<SelectableItem> DropdownTabItemsSource { get; set; }

        public Command<string> SelectStatsCategoryCommand { get; }

        public MockPlayerPageViewModel()
        {
            // Reads NativeApp.Instance and its locator during construction, so both must exist
            // before this view model is created.
            PlayerStatsViewModel = new BasePlayerStatsViewModel(NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>());
        }

        public void LoadPlayer(string playerId)
        {
        }

        public TeamPlayerPickerViewModel GetTeamPickerViewModel()
        {
            return null;
        }

        /// <summary>
        /// Simulates a 4 second load: State goes PageLoading then Loaded before any data is assigned,
        /// so bindings briefly see Loaded with null properties.
        /// </summary>
        public async void InitializeDataAsync()
        {
            // Being async void, the caller gets control back at the first await and cannot await
            // completion or catch exceptions from this method.
            State = PageLoadingState.PageLoading;
            await Task.Delay(4_000);
            State = PageLoadingState.Loaded;

            // The head-to-head section starts hidden with an empty category name.
            IsH2HVisible = false;
            H2HCategoryName = "";

            PlayerId = "33122";
            EventGroupId = "42648";
            // Each name setter raises PlayerName on its own, so after this line it reads "Anthony
            // " (last name still null) and becomes "Anthony Davis" after the next line.
            PlayerFirstName = "Anthony";
            PlayerLastName = "Davis";
            PlayerPosition = "PF";
            PlayerNumber = 3;
            TeamLogoLargeUrl = "https://images.example/sports/images/nba/teams/logos/160/32927.png";
            PrimaryTeamColor = "#552583";
            ShowRefreshForNewComponent = false;
            PlayerStatus = new PlayerStatus
            {
                PlayerStatusType = "Active",
                PlayerStatusLabel = "Active",
            };
            // The list holds four entries, and the fourth is null; the first value is "-" while
            // the others are numeric strings, so bound views receive both kinds of value.
            PlayerSummaryStatistics = new()
                                      {
                                          new()
                                          {
                                              StatisticId = 222,
                                              Name = "Points Per Game",
                                              Abbreviation = "POINTS/G",
                                              Value = "-"
                                          },
                                          new()
                                          {
                                              StatisticId = 223,
                                              Name = "Rebounds Per Game",
                                              Abbreviation = "REBOUNDS/G",
                                              Value = "8.6"
                                          },
                                          new()
                                          {
                                              StatisticId = 224,
                                              Name = "Assists Per Game",
                                              Abbreviation = "ASSISTS/G",
                                              Value = "6.6"
                                          },
                                          null
                                      };
            // Two tabs with ids "0" and "1", with "0" preselected; that is the id
            // SelectPlayerOddsTabCommand selects.
            ScrollingTabsViewModel = new MockPlayerTabsViewModel
                                     {
                                         SelectedTabId = "0",
                                         TabsItemsSource = new IndicatorTabViewModel[]
                                                           {
                                                               new() {Name = "PLAYER ODDS", TabId = "0"},
                                                               new() {Name = "QUICK SGP", TabId = "1"},
                                                           }
                                     };
            // Created with no tab list, so its TabsItemsSource and SelectedTabId stay null while
            // IsVisible keeps its default of true.
            H2HScrollingTabsViewModel = new MockPlayerTabsViewModel();
            MasterList = new List<object>();
        }

        /// <summary>
        /// Changes only the loading flags and never the data. Overlapping calls each start their
        /// own delay, so the first to finish sets Loaded and clears IsListRefreshing while a later
        /// one is still waiting.
        /// </summary>
        private async void RefreshDataAsync()
        {
            // State goes to TabLoading before the spinner turns on, and on exit the spinner clears
            // before State returns to Loaded.
            State = PageLoadingState.TabLoading;
            IsListRefreshing = true;
            await Task.Delay(4_000);
            IsListRefreshing = false;
            State = PageLoadingState.Loaded;
        }

        /// <summary>
        /// Builds a dismissable modal whose only button is labelled "Close".
        /// </summary>
        private static void ShowModal(string title, string body)
        {
            var testModal = new Modal
                            {
                                Title = title,
                                Body = body,
                                PrimaryButtonText = "Close",
                                IsDismissable = true,
                            };

            // The lambda captures testModal, so the button closes this same modal instance; the
            // Button argument it receives is ignored.
            var closeCommand = new Command<Button>(_ => Modal.CloseModalAsync(testModal));
            // The close command is attached before launch, so the button works as soon as the
            // modal appears; the launch call is not awaited.
            testModal.PrimaryCommand = closeCommand;
            Modal.LaunchModalAsync(testModal);
        }
    }
}
