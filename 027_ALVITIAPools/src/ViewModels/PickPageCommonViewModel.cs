using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// What the picks screen and the edit-picks screen share: the pick rows built from the pool's
    /// pick set, pick counting, the quick, clear, import and multi-entry buttons, the submit
    /// confirmation and where to go once an entry is made. The new-entry and edit view models add
    /// loading and sending.
    /// </summary>
    public class PickPageCommonViewModel : GamingBaseViewModel, IOutcomeSelector, IImportPicksSelector, IIndividualEventOutcomeSelector
    {
        public enum WhereToGoWhenDone
        {
            BackOne,
            AllTheWayBack
        }

        protected readonly IGamingNavigationContext _navigationContext;
        protected readonly IGamingNetworkEngine _gamingNetworkEngine;
        protected readonly IAppStorage _appStorage;
        protected readonly ISportCustomizer _sportCustomizer;
        protected readonly IPickSetRendering _pickSetRendering;
        protected readonly IEntryGroupApiClient _entryGroupApiClient;
        protected readonly ILobbyApiClient _lobbyApiClient;
        protected readonly WhereToGoWhenDone _whereToGoWhenDone;
        protected readonly Random _random = new Random();

        protected bool _isEdit;
        protected bool _reservationsMode;
        protected bool _dontShowAdditionalEntries;
        protected string _poolKey;
        protected double _poolEntryFee;
        protected int? _maxEntries;
        protected int _totalEntries;
        protected PickSetDisplay _pickSetDisplay;
        protected IPickSetRenderingStyle _rendererStyle;
        protected UserInfoResponse _userInfo;
        protected Command _confirmCommand;
        protected Command<OutcomeTeamPickViewModel> _bothSelectedCommand;
        protected Command<OutcomeTeamPickViewModel> _bothDeselectedCommand;
        protected EntryOverviewViewModel _entryOverviewViewModel;
        protected BracketFullViewModel _bracketFullViewModel;
        protected GenericBracketFullViewModel _genericBracketFullViewModel;

        public PickPageCommonViewModel(IGamingNavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IAppStorage appStorage,
            ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, Pool pool, bool isEdit, WhereToGoWhenDone whereToGoWhenDone)
        {
            _navigationContext = navigationContext;
            _gamingNetworkEngine = gamingNetworkEngine;
            _appStorage = appStorage;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            // The edit screen builds its entry overview before the entry's pick set loads, so the
            // pool's pick set type gives the first renderer; the loaded pick set replaces it.
            _rendererStyle = pool == null ? null : pickSetRendering?.RendererForPickSetDisplay(new PickSetDisplay { PickSetTypeId = pool.PickSetTypeId });
            _isEdit = isEdit;
            _whereToGoWhenDone = whereToGoWhenDone;
            _entryGroupApiClient = PoolsApp.Instance.DependencyLocator.Get<IEntryGroupApiClient>();
            _lobbyApiClient = PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();

            ActivePool = pool;
            _poolKey = pool?.PoolKey;
            _poolEntryFee = pool?.EntryFee ?? 0;
            _maxEntries = pool?.MaxEntriesPerUser;
            Title = pool?.Name;

            ClearPicksCommand = new Command(ClearPicks);
            QuickPicksCommand = new Command(OpenQuickPicks);
            ImportPicksCommand = new Command(OpenImportPicks);
            MultiEntryCommand = new Command(() => EntryOverviewViewModel?.CalculateEntryLabel());
            RefreshCommand = new Command(() => IsRefreshing = false);
        }

        #region bound state

        public Pool ActivePool { get; protected set; }

        private string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        private bool _isLoading;
        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }

        private bool _isRefreshing;
        public bool IsRefreshing { get => _isRefreshing; set => SetProperty(ref _isRefreshing, value); }

        private string _submitButtonText;
        public string SubmitButtonText { get => _submitButtonText; set => SetProperty(ref _submitButtonText, value); }

        private Command _submitCommand;
        public Command SubmitCommand { get => _submitCommand; set => SetProperty(ref _submitCommand, value); }

        private bool _submitDisabled = true;
        public bool SubmitDisabled { get => _submitDisabled; set => SetProperty(ref _submitDisabled, value); }

        private string _pickText;
        public string PickText { get => _pickText; set => SetProperty(ref _pickText, value); }

        private bool _displayClearButton = true;
        public bool DisplayClearButton { get => _displayClearButton; set => SetProperty(ref _displayClearButton, value); }

        private bool _displayImportButton;
        public bool DisplayImportButton { get => _displayImportButton; set => SetProperty(ref _displayImportButton, value); }

        private bool _displayQuickPickButton;
        public bool DisplayQuickPickButton { get => _displayQuickPickButton; set => SetProperty(ref _displayQuickPickButton, value); }

        private bool _displayMultiEntryButton;
        public bool DisplayMultiEntryButton { get => _displayMultiEntryButton; set => SetProperty(ref _displayMultiEntryButton, value); }

        public bool ButtonsVisible => DisplayClearButton || DisplayImportButton || DisplayQuickPickButton || DisplayMultiEntryButton;

        private bool _listViewVisible = true;
        public bool ListViewVisible { get => _listViewVisible; set => SetProperty(ref _listViewVisible, value); }

        private ScrollingTabsViewModel _scrollingTabsViewModel;
        public ScrollingTabsViewModel ScrollingTabsViewModel { get => _scrollingTabsViewModel; set => SetProperty(ref _scrollingTabsViewModel, value); }
        public bool ScrollingTabsVisible => ScrollingTabsViewModel != null;

        public Command ClearPicksCommand { get; }
        public Command QuickPicksCommand { get; }
        public Command ImportPicksCommand { get; }
        public Command MultiEntryCommand { get; }
        public Command RefreshCommand { get; }

        public EntryOverviewViewModel EntryOverviewViewModel
        {
            get => _entryOverviewViewModel;
            set => SetProperty(ref _entryOverviewViewModel, value);
        }

        public BracketFullViewModel BracketFullViewModel
        {
            get => _bracketFullViewModel;
            set => SetProperty(ref _bracketFullViewModel, value);
        }

        public GenericBracketFullViewModel GenericBracketFullViewModel
        {
            get => _genericBracketFullViewModel;
            set => SetProperty(ref _genericBracketFullViewModel, value);
        }

        public IPickSetRenderingStyle RendererStyle
        {
            get => _rendererStyle;
            set => _rendererStyle = value;
        }

        private ObservableCollection<PicksPageGroup> _groupSource;
        public ObservableCollection<PicksPageGroup> GroupSource { get => _groupSource; set => SetProperty(ref _groupSource, value); }

        private List<BaseViewModel> _itemsSource = new List<BaseViewModel>();

        /// <summary>
        /// The pick rows. Setting them lays the list out as the entry overview header group and
        /// one group of rows.
        /// </summary>
        public List<BaseViewModel> ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value ?? new List<BaseViewModel>();
                var header = new PicksPageGroup(true, EntryOverviewViewModel);
                var rows = new PicksPageGroup(false, null);
                rows.AddRange(_itemsSource);
                GroupSource = new ObservableCollection<PicksPageGroup> { header, rows };
                OnPropertyChanged();
            }
        }

        public int ItemsSourceCount => GroupSource?.Count ?? 0;

        public int SelectedCount { get; protected set; }

        public List<OutcomeTeamPickViewModel> OutcomeTeamPicks => _itemsSource.OfType<OutcomeTeamPickViewModel>().ToList();
        public List<OutcomeTeamPickViewModel> OutcomeTeamPicksSurvivor => _pickSetDisplay?.PickSetTypeId == (int)PoolsPickSetTypes.Survivor ? OutcomeTeamPicks : new List<OutcomeTeamPickViewModel>();
        public List<IndividualEventGridViewModel> IndividualOutcomePicks => _itemsSource.OfType<IndividualEventGridViewModel>().ToList();
        public List<BracketOutcomeViewModel> BracketOutcomePicks => _bracketFullViewModel == null ? new List<BracketOutcomeViewModel>() : _bracketOutcomes;
        public List<GenericBracketOutcomeViewModel> GenericBracketOutcomePicks => _genericBracketFullViewModel == null ? new List<GenericBracketOutcomeViewModel>() : _genericBracketOutcomes;

        private List<BracketOutcomeViewModel> _bracketOutcomes = new List<BracketOutcomeViewModel>();
        private List<GenericBracketOutcomeViewModel> _genericBracketOutcomes = new List<GenericBracketOutcomeViewModel>();

        #endregion

        #region loading

        /// <summary>
        /// The signed-in user's info (with the wallet accounts); null when no user client is
        /// registered or the call fails.
        /// </summary>
        protected async Task<UserInfoResponse> GetUserInfo()
        {
            try
            {
                return await ALVITIA.Gaming.App.DependencyLocator.Get<IUserApiClient>().GetUserInfo();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the pool's pick set and builds a row per pick item for a new entry.
        /// </summary>
        protected async Task<List<BaseViewModel>> GetItemsSource()
        {
            var details = await _lobbyApiClient.GetPoolDetails(_poolKey);
            if (details?.PoolDetails != null)
            {
                ActivePool = details.PoolDetails;
                _poolEntryFee = ActivePool.EntryFee;
                _maxEntries = ActivePool.MaxEntriesPerUser;
            }

            return BuildItems(details?.PickSetDisplayDetails);
        }

        /// <summary>
        /// Builds a row per pick item of an existing entry; its selections come in through
        /// OnImportPicks.
        /// </summary>
        protected Task<List<BaseViewModel>> GetItemsSource(EntryGroup entryGroup)
        {
            return Task.FromResult(BuildItems(entryGroup?.PickItemDetails));
        }

        private List<BaseViewModel> BuildItems(PickSetDisplay pickSetDisplay)
        {
            var items = new List<BaseViewModel>();
            if (pickSetDisplay == null)
            {
                return items;
            }

            _pickSetDisplay = pickSetDisplay;
            _rendererStyle = _pickSetRendering.RendererForPickSetDisplay(pickSetDisplay);
            if (EntryOverviewViewModel == null)
            {
                EntryOverviewViewModel = new EntryOverviewViewModel(_navigationContext, _pickSetRendering, _rendererStyle, _poolEntryFee, _maxEntries, ActivePool, pickSetDisplay, 0);
            }

            DisplayQuickPickButton = _rendererStyle.CanQuickPick;
            DisplayMultiEntryButton = _rendererStyle.CanMultiEntry;
            DisplayImportButton = pickSetDisplay.ImportingEnabled ?? false;
            var currentSport = DKPoolsSportingEventType.FromPool(ActivePool);
            var tieBreakers = pickSetDisplay.TieBreakerPickItems ?? new List<TieBreakerPickItem>();

            // Bracket cells alternate their row between 2 and 0, and the championship is the
            // round the bracket's rounds mark as such, as the live entry screen builds them.
            var rounds = BracketUtility.GetBracketRoundsFromPickItemsDetails(pickSetDisplay);
            var selectedRow = 2;
            if (_rendererStyle.PickSetTypeId == PoolsPickSetTypes.Brackets || _rendererStyle.PickSetTypeId == PoolsPickSetTypes.GenericBrackets)
            {
                // A bracket shows under its round tabs (the page shows both while they are set).
                ScrollingTabsViewModel = new BracketRoundSelectorViewModel(rounds.Select(x => x.RoundName).ToList(), rounds.Select(x => x.RoundPoints).ToList(), (Color)Application.Current.Resources["FB_MONEY_TEXT"], "0");
                OnPropertyChanged(nameof(ScrollingTabsVisible));
            }
            if (_rendererStyle.PickSetTypeId == PoolsPickSetTypes.Brackets)
            {
                ListViewVisible = false;
                _bracketOutcomes = new List<BracketOutcomeViewModel>();
                foreach (var item in pickSetDisplay.MatchBracketPickItems ?? new List<MatchOutcomePickItem>())
                {
                    var round = BracketUtility.GetBracketRound(rounds, item.RoundNumber);
                    _bracketOutcomes.Add(new BracketOutcomeViewModel(_navigationContext, _sportCustomizer, this, currentSport, item, selectedRow, _random, null, null,
                        BracketUtility.IsChampionshipRound(round), ActivePool, tieBreakers, false, true, round?.RoundName));
                    selectedRow = selectedRow == 2 ? 0 : 2;
                }

                BracketFullViewModel = new BracketFullViewModel(_navigationContext, _sportCustomizer, _bracketOutcomes, currentSport, new List<BaseViewModel>(), false, pickSetDisplay.BracketCurrentRound);
                return items;
            }

            if (_rendererStyle.PickSetTypeId == PoolsPickSetTypes.GenericBrackets)
            {
                ListViewVisible = false;
                _genericBracketOutcomes = new List<GenericBracketOutcomeViewModel>();
                foreach (var item in pickSetDisplay.GenericBracketPickItems ?? new List<GenericBracketPickItem>())
                {
                    var round = BracketUtility.GetBracketRound(rounds, item.RoundNumber);
                    _genericBracketOutcomes.Add(new GenericBracketOutcomeViewModel(_navigationContext, _sportCustomizer, this, currentSport, item, selectedRow, _random, null, null,
                        BracketUtility.IsChampionshipRound(round) || round == rounds.LastOrDefault(), ActivePool, tieBreakers, false, true, round?.RoundName));
                    selectedRow = selectedRow == 2 ? 0 : 2;
                }

                GenericBracketFullViewModel = new GenericBracketFullViewModel(_navigationContext, _sportCustomizer, _genericBracketOutcomes, currentSport, new List<BaseViewModel>(), false, pickSetDisplay.BracketCurrentRound);
                return items;
            }

            foreach (var pickItem in _rendererStyle.PickItems)
            {
                if (pickItem is MatchOutcomePickItem matchPickItem)
                {
                    items.Add(new OutcomeTeamPickViewModel(_navigationContext, _sportCustomizer, matchPickItem, _rendererStyle, this, _random, ActivePool, _isEdit, pickSetDisplay));
                }
                else if (pickItem is TextBasedPickItem textPickItem)
                {
                    items.Add(new IndividualEventGridViewModel(textPickItem, _rendererStyle.EventStatus, !(pickSetDisplay.BoxingDisabled ?? false), _isEdit, this));
                }
            }

            return items;
        }

        #endregion

        #region counting

        /// <summary>
        /// Counts the picks made and enables submission only once every open pick item has one.
        /// </summary>
        public void CalculatePickCounts()
        {
            var open = 0;
            var picked = 0;
            foreach (var row in OutcomeTeamPicks)
            {
                if (row.IsLocked)
                {
                    continue;
                }

                open++;
                if (row.HasSelection())
                {
                    picked++;
                }
            }

            foreach (var grid in IndividualOutcomePicks)
            {
                open++;
                if (grid.SelectedOutcomes.Count > 0)
                {
                    picked++;
                }
            }

            foreach (var bracket in BracketOutcomePicks.Where(b => b.IsPickable))
            {
                open++;
                if (bracket.IsPicked)
                {
                    picked++;
                }
            }

            foreach (var bracket in GenericBracketOutcomePicks.Where(b => b.IsPickable))
            {
                open++;
                if (bracket.IsPicked)
                {
                    picked++;
                }
            }

            SelectedCount = picked;
            var required = _pickSetDisplay?.MaxTotalPicks.HasValue == true ? (int)Math.Min(_pickSetDisplay.MaxTotalPicks.Value, open) : open;
            PickText = $"{picked}/{required} Picks";
            SubmitDisabled = required == 0 || picked < required;
            CalculateCount();
        }

        protected int CalculateCount()
        {
            if (EntryOverviewViewModel == null)
            {
                return 0;
            }

            return EntryOverviewViewModel.CalculateCount(OutcomeTeamPicks, IndividualOutcomePicks, BracketOutcomePicks, _pickSetDisplay, SelectedCount);
        }

        protected void CalculateEntryCountAndTotal()
        {
            EntryOverviewViewModel?.CalculateEntryCountAndTotal(OutcomeTeamPicks, IndividualOutcomePicks, BracketOutcomePicks);
        }

        protected void UpdateEntryCount(int entryCount)
        {
            if (EntryOverviewViewModel != null)
            {
                EntryOverviewViewModel.EntryCount = entryCount;
                EntryOverviewViewModel.CalculateEntryLabel();
            }
        }

        /// <summary>
        /// Tells each team row how many entries the entry holds, so boxing both teams follows it.
        /// </summary>
        protected void UpdateBothButtonText(int totalEntries, int selectedCount)
        {
            OutcomeTeamPicks.ForEach(row => row.EntryCount = totalEntries);
        }

        protected void UnselectOutcomesFor(BaseViewModel outcomeViewModel)
        {
            if (outcomeViewModel is OutcomeTeamPickViewModel teamPick)
            {
                teamPick.UnsetBothOutcomes();
            }
            else if (outcomeViewModel is IndividualEventGridViewModel grid)
            {
                grid.ClearSelected();
            }
        }

        #endregion

        #region selections

        public void OnOutcomeSelected(MatchOutcomePickItemOutcome outcome) => CalculatePickCounts();
        public void OnOutcomeSelected(GenericBracketPickItemOutcome outcome) => CalculatePickCounts();
        public void OnOutcomeDeselected(MatchOutcomePickItemOutcome outcome) => CalculatePickCounts();

        public void OnBothOutcomesSelected(OutcomeTeamPickViewModel teamPick, bool selected)
        {
            CalculatePickCounts();
            (selected ? _bothSelectedCommand : _bothDeselectedCommand)?.Execute(teamPick);
        }

        public void OnBracketOutcomeSelected(MatchOutcomePickItemOutcome outcome, MatchOutcomePickItem pickItem, bool topBracket) => CalculatePickCounts();
        public void OnBracketOutcomeSelected(GenericBracketPickItemOutcome outcome, GenericBracketPickItem pickItem, bool topBracket) => CalculatePickCounts();
        public void OnOutcomeSelected(object sender, TextBasedPickItemOutcome outcome) => CalculatePickCounts();
        public void OnOutcomeDeselected(object sender, TextBasedPickItemOutcome outcome) => CalculatePickCounts();

        /// <summary>
        /// Copies the selections of another entry's pick items onto the rows with the same pick
        /// item ids.
        /// </summary>
        public void OnImportPicks(List<object> picks, bool shouldClearPicks = true)
        {
            if (shouldClearPicks)
            {
                ClearPicks();
            }

            foreach (var pick in picks ?? new List<object>())
            {
                if (pick is MatchOutcomePickItem matchPickItem)
                {
                    var selected = matchPickItem.Outcomes.Where(outcome => outcome.isSelected == true).ToList();
                    if (selected.Count > 0)
                        OutcomeTeamPicks.FirstOrDefault(row => row.MatchPickItem.PickItemId == matchPickItem.PickItemId)?.SelectOutcomes(selected);
                }
                else if (pick is TextBasedPickItem textPickItem)
                {
                    var selected = textPickItem.Outcomes.Where(outcome => outcome.IsSelected == true).ToList();
                    IndividualOutcomePicks.FirstOrDefault(grid => grid.TextBasedPickItem.PickItemId == textPickItem.PickItemId)?.SelectOutcomes(selected);
                }
            }

            CalculatePickCounts();
        }

        public void ClearPicks()
        {
            OutcomeTeamPicks.ForEach(row => row.UnsetBothOutcomes());
            IndividualOutcomePicks.ForEach(grid => grid.ClearSelected());
            BracketOutcomePicks.ForEach(bracket => bracket.ClearSelected());
            GenericBracketOutcomePicks.ForEach(bracket => bracket.ClearSelected());
            CalculatePickCounts();
        }

        private async void OpenQuickPicks()
        {
            QuickPicksViewModel quickPicks = null;
            quickPicks = new QuickPicksViewModel(
                new Command(async () =>
                {
                    ApplyQuickPicks(quickPicks.SelectedType, false);
                    await _navigationContext.PopPopupAsync(true);
                }),
                new Command(async () =>
                {
                    ApplyQuickPicks(quickPicks.SelectedType, true);
                    await _navigationContext.PopPopupAsync(true);
                }),
                new Command(async () => await _navigationContext.PopPopupAsync(true)),
                _rendererStyle?.PickSetTypeId ?? PoolsPickSetTypes.GameWinners);
            await _navigationContext.PushPopupAsync(new QuickPicksView { BindingContext = quickPicks }, true);
            // The popup shows its content once it is open, as the other pools popups do.
            quickPicks.IsPageOpen = true;
        }

        /// <summary>
        /// Fills the open rows by the chosen rule; overridePick replaces picks already made.
        /// </summary>
        public void ApplyQuickPicks(QuickPicksViewModel.QuickPickType type, bool overridePick)
        {
            OutcomeTeamPicks.ForEach(row => row.SelectOutcome(type, overridePick));
            BracketOutcomePicks.ForEach(bracket => bracket.SelectOutcome(type, overridePick));
            GenericBracketOutcomePicks.ForEach(bracket => bracket.SelectOutcome(type, overridePick));
            CalculatePickCounts();
        }

        private async void OpenImportPicks()
        {
            var page = new ALVITIA.Pools.Pages.PoolEntryGroupsPage
            {
                BindingContext = new PoolEntryGroupsPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, this, _gamingNetworkEngine, ActivePool, _isEdit)
            };
            await _navigationContext.PushInnerAsync(page, true);
        }

        #endregion

        #region submitting

        /// <summary>
        /// A free pool or an edit is sent at once; a paid entry first asks which funds pay for it.
        /// </summary>
        protected async void SubmitPicksTapped()
        {
            CalculatePickCounts();
            if (SubmitDisabled)
            {
                return;
            }

            SubmitDisabled = true;
            if (_isEdit || ActivePool == null || ActivePool.FreeToPlay)
            {
                _confirmCommand?.Execute(null);
                return;
            }

            var cashBalance = _userInfo?.Accounts?.Sum(account => account.Balance) ?? 0m;
            var entryCount = EntryOverviewViewModel?.EntryCount ?? 1;
            var entryTotal = (decimal)(EntryOverviewViewModel?.EntryTotal ?? _poolEntryFee);
            var confirm = new ConfirmEntriesModalViewModel(
                new Command(async () =>
                {
                    SubmitDisabled = false;
                    await _navigationContext.PopPopupAsync(true);
                }),
                new Command<List<ulong>>(async tokenIds =>
                {
                    await _navigationContext.PopPopupAsync(true);
                    _confirmCommand?.Execute(tokenIds);
                }),
                cashBalance, entryTotal, entryCount, ActivePool.CurrentUserEntryOptions);
            await _navigationContext.PushPopupAsync(new ConfirmEntriesModal { BindingContext = confirm }, true);
        }

        /// <summary>
        /// Leaves the picks screen the way the caller asked: one page back, or back to the root.
        /// </summary>
        protected async void SuccessfulEntryAsync(string entryGroupKey)
        {
            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.RefreshPage.ToString());
            if (_whereToGoWhenDone == WhereToGoWhenDone.AllTheWayBack)
            {
                await _navigationContext.PopToInnerRootAsync(true);
            }
            else
            {
                await _navigationContext.PopInnerAsync(true);
            }
        }

        protected void FirePicksViewEvent()
        {
            Tracker?.TrackEvent("pools", TrackingUtility.CreatePicksScreenEventParameters("view", "pools_picks", null, ActivePool?.GameTypeName, ActivePool?.EventCategoryName, null), false);
        }

        protected void FirePostEntryEvent()
        {
            Tracker?.TrackEvent("pools", TrackingUtility.CreatePicksScreenEventParameters("click", "pools_picks", null, ActivePool?.GameTypeName, ActivePool?.EventCategoryName, _isEdit ? "edit_entry" : "submit_entry"), false);
        }

        #endregion

        public void OnAppearing()
        {
        }

        public void OnDisappearing()
        {
        }
    }
}
