using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.ViewModels.PlayerPages.News;
using ALVITIA.Gaming.ViewModels.PlayerPages.Statistics;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.ViewModels.PlayerPages;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.ViewModels.PlayerPages.Statistics;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The view model of a PlayerPage (the players' links, sb/player/{id}): the player from Scout
    /// in the header, and the selected tab's list: the player's odds (his offers by category), his
    /// news or his statistics (tab ids as the page's footer and list header read them).
    /// </summary>
    public class PlayerPageViewModel : BaseViewModel, IPlayerPageViewModel
    {
        private const string OddsTabId = "0", NewsTabId = "2", StatsTabId = "3";

        private readonly IScoutApiClient _scout;
        private readonly BetOfferApiClient _betOffers;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly TabController _tabController = new TabController();
        private readonly PlayerStatsViewModel _stats;
        private Player _player;
        private PageLoadingState _state;
        private bool _isListRefreshing;
        private string _playerId;
        private string _eventGroupId;
        private string _playerFirstName;
        private string _playerLastName;
        private string _playerPosition;
        private int _playerNumber;
        private PlayerStatus _playerStatus;
        private string _teamLogoLargeUrl;
        private string _primaryTeamColor;
        private IEnumerable<object> _masterList = new List<object>();
        private List<Statistic> _playerSummaryStatistics;
        private string _title;
        private Command _titleCommand;

        public PlayerPageViewModel(IScoutApiClient scout, BetOfferApiClient betOffers, IGamingNavigationContext navigationContext)
        {
            _scout = scout;
            _betOffers = betOffers;
            _navigationContext = navigationContext;
            _stats = new PlayerStatsViewModel(scout);
            ScrollingTabsViewModel = new ScrollingTabsViewModel(new[] { ("PLAYER ODDS", OddsTabId), ("NEWS", NewsTabId), ("STATS", StatsTabId) }
                .Select(tab => new TabViewModel(tab.Item1, Color.Transparent, tab.Item2, _tabController)).ToList(), _tabController, initialTabId: OddsTabId) { IsVisible = true };
            _tabController.TabSelected += (sender, tabId) =>
            {
                ScrollingTabsViewModel.SelectedTabId = tabId;
                LoadTab().DKHandleExceptionDefault();
            };
            RefreshCommand = new Command(async () => { IsListRefreshing = true; await LoadTab(); IsListRefreshing = false; });
            RefreshPageCommand = new Command(() => LoadPlayer(PlayerId));
            RefreshForNewCommand = RefreshPageCommand;
            EmptyStateButtonCommand = new Command(async () => await _navigationContext.PopInnerAsync());
            SelectPlayerOddsTabCommand = new Command(() => _tabController.SelectTab(OddsTabId));
            SelectPlayerStatsTabCommand = new Command(() => _tabController.SelectTab(StatsTabId));
            SelectStatsCategoryCommand = new Command<string>(async id =>
            {
                var list = StatisticsList(await PlayerStatsViewModel.LoadCategory(id));
                if (list != null && _tabController.SelectedTabId == StatsTabId)
                {
                    MasterList = list;
                }
            });
        }

        public PageLoadingState State { get => _state; private set => SetProperty(ref _state, value); }

        public bool IsListRefreshing { get => _isListRefreshing; set => SetProperty(ref _isListRefreshing, value); }

        public bool IsH2HVisible => false;

        public string H2HCategoryName => "";

        public string PlayerId { get => _playerId; private set => SetProperty(ref _playerId, value); }

        public string EventGroupId { get => _eventGroupId; private set => SetProperty(ref _eventGroupId, value); }

        /// <summary>The tabs name the page by it.</summary>
        public string PlayerName => $"{PlayerFirstName} {PlayerLastName}".Trim();

        public string PlayerFirstName { get => _playerFirstName; private set => SetProperty(ref _playerFirstName, value, () => OnPropertyChanged(nameof(PlayerName))); }

        public string PlayerLastName { get => _playerLastName; private set => SetProperty(ref _playerLastName, value, () => OnPropertyChanged(nameof(PlayerName))); }

        public string PlayerPosition { get => _playerPosition; private set => SetProperty(ref _playerPosition, value); }

        public int PlayerNumber { get => _playerNumber; set => SetProperty(ref _playerNumber, value); }

        public PlayerStatus PlayerStatus { get => _playerStatus; private set => SetProperty(ref _playerStatus, value); }

        public string TeamLogoLargeUrl { get => _teamLogoLargeUrl; private set => SetProperty(ref _teamLogoLargeUrl, value); }

        public string PrimaryTeamColor { get => _primaryTeamColor; private set => SetProperty(ref _primaryTeamColor, value); }

        public bool ShowRefreshForNewComponent => false;

        public IHasTabs ScrollingTabsViewModel { get; }

        public IHasTabs H2HScrollingTabsViewModel => null;

        public IPlayerStatsViewModel PlayerStatsViewModel => _stats;

        public IEnumerable<object> MasterList { get => _masterList; private set => SetProperty(ref _masterList, value); }

        public List<Statistic> PlayerSummaryStatistics { get => _playerSummaryStatistics; private set => SetProperty(ref _playerSummaryStatistics, value); }

        public string LegalDisclaimer => null;

        public string Title { get => _title; set => SetProperty(ref _title, value); }

        public Command TitleCommand { get => _titleCommand; set => SetProperty(ref _titleCommand, value); }

        public Command RefreshCommand { get; }
        public Command RefreshPageCommand { get; }
        public Command RefreshForNewCommand { get; }
        public Command EmptyStateButtonCommand { get; }
        public Command SelectPlayerOddsTabCommand { get; }
        public Command SelectPlayerStatsTabCommand { get; }
        public Command<string> SelectStatsCategoryCommand { get; }

        /// <summary>
        /// Loads the player into the header, then the selected tab's list; a player Scout doesn't
        /// know shows the page's error.
        /// </summary>
        public async void LoadPlayer(string playerId)
        {
            State = PageLoadingState.PageLoading;
            _player = await _scout.GetPlayerInfo(playerId);
            if (_player == null)
            {
                State = PageLoadingState.PageError;
                return;
            }

            PlayerId = _player.PlayerId;
            EventGroupId = _player.LeagueId;
            PlayerFirstName = _player.FirstName;
            PlayerLastName = _player.LastName;
            PlayerPosition = _player.PositionName;
            PlayerNumber = _player.Number;
            PlayerStatus = _player.PlayerStatus;
            TeamLogoLargeUrl = _player.Team?.TeamLogoUrls?.Large;
            PrimaryTeamColor = _player.Team?.PrimaryTeamColor;
            PlayerSummaryStatistics = _player.SummaryStatistics;
            await LoadTab();
        }

        public TeamPlayerPickerViewModel GetTeamPickerViewModel() => _player == null ? null : new TeamPlayerPickerViewModel(_player.TeamId, _player.SportId, _player.LeagueId, initialPlayer: _player.PlayerId);

        /// <summary>The selected tab's list: loaded, or Empty when it has nothing.</summary>
        private async Task LoadTab()
        {
            if (_player == null)
            {
                return;
            }

            State = PageLoadingState.TabLoading;
            var list = _tabController.SelectedTabId switch
            {
                NewsTabId => (await new PlayerNewsViewModel(_scout).RefreshNews(PlayerId))?.Cast<object>().ToList(),
                StatsTabId => StatisticsList(await PlayerStatsViewModel.LoadPlayerStats(PlayerId)),
                _ => await LoadOdds(),
            };
            MasterList = list ?? new List<object>();
            State = MasterList.Any() ? PageLoadingState.Loaded : PageLoadingState.Empty;
        }

        private List<object> StatisticsList(List<Statistic> statistics)
        {
            if (statistics == null)
            {
                return null;
            }

            var list = new List<object> { new PlayerStatsHeaderViewModel(_stats.CurrentLeagueSeason) };
            list.AddRange(statistics.Select(statistic => new PlayerStatisticViewModel(statistic)));
            return list;
        }

        /// <summary>
        /// The player's offers: each event group's categories, each with the rows of its
        /// subcategories' bet components.
        /// </summary>
        private async Task<List<object>> LoadOdds()
        {
            var player = await _betOffers.GetPlayerOffers(PlayerId);
            var list = new List<object>();
            foreach (var eventGroup in player?.playerEvents ?? new EventGroup[0])
            {
                foreach (var category in eventGroup.offerCategories ?? new List<OfferCategory>())
                {
                    list.Add(new PlayerPageCategoryViewModel(category.name));
                    foreach (var subcategory in category.offerSubcategoryDescriptors?.Select(d => d.offerSubcategory).Where(s => s != null) ?? Enumerable.Empty<OfferSubcategory>())
                    {
                        var component = BetComponentBuilderFactory.Create(subcategory.ComponentId).BuildBetComponent(eventGroup, subcategory, _navigationContext,
                            App.DependencyLocator.Get<IAppStorage>(), App.DependencyLocator.Get<IXamarinTracker>(), BetButtonHostPage.PlayerPage,
                            new AdditionalBetslipTrackingData { SubcategoryName = subcategory.Name, MappedComponentId = subcategory.ComponentId, PageId = PlayerId });
                        list.AddRange(component.GetAllMembersForSubcategory());
                    }
                }
            }
            return list;
        }
    }
}
