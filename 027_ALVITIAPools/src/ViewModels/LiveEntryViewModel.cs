/*
 * Backs a page that shows the picks of pool entries, either all of the signed-in user's entries in
 * one pool with a selector to switch between them (Self view) or one given entry (User view).
 * Loading runs through GetItemsSource, which fetches the entry list, settles which entry is
 * selected and loads its full pick details through GetEntryGroup. It then calls RefreshItems,
 * which builds either a bracket view or grouped list rows according to the pick-set type. Pusher
 * subscriptions for the pool, entry group and pick set push winnings, leaderboard and pick-item
 * changes into the existing view models. Messaging-center subscriptions handle login, logout,
 * round navigation and the loading indicator, and ViewAppearing and ViewDisappearing attach and
 * detach both kinds of subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Models;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using ALVITIA.Pools.Formatters;
using ALVITIA.Gaming.Networking;
using Xamarin.Forms;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace ALVITIA.Pools.ViewModels
{
	public class LiveEntryViewModel : PoolsPusherViewModel, IPoolsPullToRefresh
	{
		/// <summary>
		/// Entry group key used to build the fallback Pusher channel name on subscribe.
		/// UnsubscribeToPusher only acts when it is non-empty, so it also serves as the "currently
		/// subscribed" marker.
		/// </summary>
		private string _entryGroupKey = "";

		private readonly IGamingNavigationContext _navigationContext;
		private readonly IGamingNetworkEngine _gamingNetworkEngine;
		private readonly IPoolsPusherClient _pusherClient;
		private readonly IAppStorage _appStorage;
		private readonly IEntryGroupApiClient _entryGroupApiClient;
		private readonly IUserProfileModule _userProfileModule;
		private readonly ISportCustomizer _sportCustomizer;
		private readonly IPickSetRendering _pickSetRendering;

		private bool _isPullToRefreshEnabled = true;
		
		/// <summary>
		/// Item view model built in GetItemsSource from the first or selected selector entry.
		/// Pick-set updates and entry switches push changes into it alongside
		/// _scrollingEntryGroupItemViewModel.
		/// </summary>
		ScrollingEntryGroupItemViewModel _entryGroupItems;
		private ScrollingEntryGroupItemSelectorViewModel _scrollingEntryGroupItemSelectorViewModel;
		/// <summary>
		/// Item view model rebuilt by every successful GetEntryGroup call from the freshly fetched
		/// entry result. RefreshList, RefreshListSurvivor and UpdateItems read their live,
		/// upcoming, final and grouping data from this one.
		/// </summary>
		private ScrollingEntryGroupItemViewModel _scrollingEntryGroupItemViewModel;
		private BracketFullViewModel _bracketFullViewModel;
		private GenericBracketFullViewModel _genericBracketFullViewModel;
		private BracketRoundSelectorViewModel _bracketsRoundSelectorViewModel;
		private EntryRankingsViewModel _entryRankingsViewModel;

		private PoolSummaryCellViewModel _poolSummaryCellViewModel;

        private ObservableCollection<EntryGroupItemSelectorViewModel> _itemsSelectorSourceEntries;
	    private ObservableCollection<LiveInGamePageGroup> _groupSource;
	    /// <summary>
	    /// Rounds of the current bracket, in list order. Navigation code indexes it by RoundNumber
	    /// - 1, so it relies on rounds being numbered 1..N in that order.
	    /// </summary>
	    private List<ALVITIA.Pools.Models.BracketRound> _bracketRounds;
        private ALVITIA.Pools.Models.BracketRound _currentRound;

		/// <summary>
		/// Response of the pool-wide entry results request. It stays null in the User view because
		/// no request is made there, and is nulled before each reload so a fresh fetch happens.
		/// </summary>
		private EntryResultsForPoolResponse _livePoolEntryGroup;
	    private EntryResults _entryResults;
	    private PoolsPickSetTypes _pickSetType;
	    private PoolResults _poolResults;
	    private EntryGroup _selectedEntryGroup;
	    private EntryResults _selectedEntryResults;

	    private DKPoolsSportingEvent _currentSport;

	    private Command<int> _entrySelected;

	    private string _poolKey;

	    /// <summary>
	    /// One-based position of the selected entry in ItemsSelectorSourceEntries; 1 means the
	    /// first selector row.
	    /// </summary>
	    private int _selectedEntryIndex;
		private bool _showEventStatusHeader;
		private bool _isBrackets;
	    private bool _isLive;
	    private bool _isLoading;
	    /// <summary>
	    /// True when the shown entry belongs to the signed-in user; set in GetEntryGroup and passed
	    /// to the bracket view models.
	    /// </summary>
	    private bool _isMine;
	    private bool _isRefreshing;
	    private bool _isReservation;

	    private Command _onSuccess;

	    private bool _showListView;
	    private string _title;
	    private LiveEntryView _view;
	    /// <summary>
	    /// Set on the first ViewAppearing so that the first appearance skips a reload the
	    /// constructor already started.
	    /// </summary>
	    private bool _viewLoaded;
	    private bool _entryRankingsViewModelVisible;
	    private bool _entryRankingsGenericBracketsViewVisible;
	    private bool _showNoPicksMadeMessage;
		readonly ALVITIA.Inf.Native.NetworkMonitor.INetworkMonitor _networkMonitor;

		public bool IsBrackets
		{
			get => _isBrackets;
			set
			{
				SetProperty(ref _isBrackets, value);
			}
		}

		public bool ShowListView
	    {
		    get => _showListView;
		    set { SetProperty(ref _showListView, value); }
	    }

	    public string Title
	    {
		    get => _title;
		    set { SetProperty(ref _title, value); }
	    }

	    public BracketRoundSelectorViewModel BracketRoundSelectorViewModel
	    {
		    get => _bracketsRoundSelectorViewModel;
		    set { SetProperty(ref _bracketsRoundSelectorViewModel, value); }
	    }

	    public BracketFullViewModel BracketFullViewModel
	    {
		    get => _bracketFullViewModel;
		    set { SetProperty(ref _bracketFullViewModel, value); }
	    }

		public GenericBracketFullViewModel GenericBracketFullViewModel
	    {
		    get => _genericBracketFullViewModel;
		    set { SetProperty(ref _genericBracketFullViewModel, value); }
	    }

	    public bool EntryRankingsViewModelVisible
	    {
		    get => _entryRankingsViewModelVisible;
		    set { SetProperty(ref _entryRankingsViewModelVisible, value); }
	    }

	    public EntryRankingsViewModel EntryRankingsVm
	    {
		    get => _entryRankingsViewModel;
		    set { SetProperty(ref _entryRankingsViewModel, value); }
	    }

	    public bool EntryRankingsGenericBracketsViewVisible
	    {
		    get => _entryRankingsGenericBracketsViewVisible;
		    set { SetProperty(ref _entryRankingsGenericBracketsViewVisible, value); }
	    }

	    public PoolSummaryCellViewModel PoolSummaryCellViewModel
	    {
		    get => _poolSummaryCellViewModel;
		    set { SetProperty(ref _poolSummaryCellViewModel, value); }
	    }

	    public ScrollingEntryGroupItemSelectorViewModel ScrollingEntryGroupItemSelectorViewModel
	    {
		    get => _scrollingEntryGroupItemSelectorViewModel;
		    set { SetProperty(ref _scrollingEntryGroupItemSelectorViewModel, value); }
	    }

	    /// <summary>
	    /// Setting an empty collection does not leave the list blank: a single centred "Picks were
	    /// not made for this entry." group is added to the passed collection itself before it is
	    /// stored.
	    /// </summary>
	    public ObservableCollection<LiveInGamePageGroup> GroupSource
	    {
		    get => _groupSource;
		    set
		    {
			    if(value.Count() == 0)
			    {
					LiveInGamePageGroup livePageGroup = new LiveInGamePageGroup(false, null, null, null, null, false);
					livePageGroup.Add(new SingleLabelViewModel("Picks were not made for this entry.", new Thickness(0), new Thickness(0.0, 40.0), TextAlignment.Center, 16, FontAttributes.Bold, ArenaColors.Get(ColorName.WHITE, 400)));
					value.Add(livePageGroup);
				    SetProperty(ref _groupSource, value);
				    return;
				}
			    SetProperty(ref _groupSource, value);
			}
	    }

	    public ObservableCollection<EntryGroupItemSelectorViewModel> ItemsSelectorSourceEntries
	    {
		    get => _itemsSelectorSourceEntries;
		    set { SetProperty(ref _itemsSelectorSourceEntries, value); }
	    }

	    public bool IsLoading
	    {
		    get => _isLoading;
		    set { SetProperty(ref _isLoading, value); }
	    }

	    /// <summary>
	    /// Each read of this property creates a new Command. Running it marks the list as
	    /// refreshing and reloads with isReload = true, and GetItemsSource clears IsRefreshing when
	    /// done.
	    /// </summary>
	    public ICommand RefreshCommand => new Command(async () =>
	    {
		    IsRefreshing = true;
		    await GetItemsSource(true);
	    });

	    public bool IsRefreshing
	    {
		    get => _isRefreshing;
		    set { SetProperty(ref _isRefreshing, value); }
	    }

	    public bool IsReservation
	    {
		    get => _isReservation;
		    private set { SetProperty(ref _isReservation, value); }
	    }

	    public bool IsPullToRefreshEnabled
	    {
		    get => _isPullToRefreshEnabled;
		    set
		    {
			    if (value != _isPullToRefreshEnabled)
			    {
				    SetProperty(ref _isPullToRefreshEnabled, value);
			    }
		    }
	    }

	    public bool ShowNoPicksMadeMessage
	    {
		    get => _showNoPicksMadeMessage;
		    private set { SetProperty(ref _showNoPicksMadeMessage, value); }
	    }

	    /// <summary>
	    /// Constructor for the Self view. It shows the signed-in user's entries in the pool with no
	    /// single starting entry, then adds the command that the selector rows invoke with a
	    /// one-based entry index.
	    /// </summary>
	    public LiveEntryViewModel(IGamingNavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IPoolsPusherClient pusherClient, IAppStorage appStorage,
		    IEntryGroupApiClient entryGroupApiClient, IUserProfileModule userProfileModule, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, Pool pool, PoolResults poolResults, bool isLive, ALVITIA.Inf.Native.NetworkMonitor.INetworkMonitor networkMonitor,  Command onSuccess = null) : this(
		    navigationContext, gamingNetworkEngine, pusherClient, appStorage, entryGroupApiClient, userProfileModule, sportCustomizer, pickSetRendering, null, pool, poolResults, LiveEntryView.Self,
		    isLive, networkMonitor, onSuccess)
	    {
		    // On selection, the matching row is highlighted, every other row is cleared, and the
		    // chosen entry's details are fetched and shown. For index 3 in a list of 4, rows 1, 2
		    // and 4 get UpdateSelection(false) and row 3 gets true and is loaded.
		    _entrySelected = new Command<int>(async (entryIndex) =>
		    {
				int entryCounter = 1;
				// Rebuilding the list can move the selector strip, so its scroll offset is
				// captured here and restored later.
				double originalPosition = _scrollingEntryGroupItemSelectorViewModel.GetScrollPosition();


				foreach (EntryGroupItemSelectorViewModel viewModel in ItemsSelectorSourceEntries)
				{
					if (entryCounter == entryIndex)
		            {
		                _selectedEntryIndex = entryIndex;
		                viewModel.UpdateSelection(true);

						_selectedEntryResults = viewModel.EntryResults;
				        // GetEntryGroup fetches the chosen entry by _selectedEntryResults.EntryKey
				        // and replaces _selectedEntryGroup, so it must finish before the update
				        // and refresh below read that field.
				        await GetEntryGroup();

				        Device.BeginInvokeOnMainThread(()=>
				        {
							IsLoading = true;
				        });

				        this._entryGroupItems.UpdateEntryGroup(this._selectedEntryGroup);


						Device.BeginInvokeOnMainThread(()=>
						{
				            IPickSetRenderingStyle renderer = _pickSetRendering.RendererForPickSetDisplay(_selectedEntryGroup.PickItemDetails);
				            // For bracket pick sets the round selector is sent back to round 1 and
				            // the old bracket is cleared before RefreshItems builds the new one.
				            if(renderer.PickSetTypeId == PoolsPickSetTypes.Brackets || renderer.PickSetTypeId == PoolsPickSetTypes.GenericBrackets)
				            {
								GotoSpecificRound(1);
					            if (this.BracketFullViewModel != null)
						            this.BracketFullViewModel.ClearBracket();
					            else if (this.GenericBracketFullViewModel != null)
						            this.GenericBracketFullViewModel.ClearBracket();
				            }
				            RefreshItems();
				        });
		            }
		            else
		            {
						viewModel.UpdateSelection(false);
		            }
		            entryCounter++;
		        }
				
				// Restores the selector scroll offset 600 ms after the loop. The timer callback
				// returns false, so it fires only once.
				Device.StartTimer(TimeSpan.FromMilliseconds(600), () =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						_scrollingEntryGroupItemSelectorViewModel.ScrollToPosition(originalPosition);
					});
					return false;
				});
		    });
	    }

	    /// <summary>
	    /// Constructor for the User view, which shows one given entry. It always treats the pool as
	    /// live and also builds a rankings view model for that entry.
	    /// </summary>
	    public LiveEntryViewModel(IGamingNavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IPoolsPusherClient pusherClient, IAppStorage appStorage,
		    IEntryGroupApiClient entryGroupApiClient, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, IUserProfileModule userProfileModule, EntryResults entryResults,
		    Pool pool, PoolResults poolResults, ALVITIA.Inf.Native.NetworkMonitor.INetworkMonitor networkMonitor) : this(
		    navigationContext, gamingNetworkEngine, pusherClient, appStorage, entryGroupApiClient, userProfileModule, sportCustomizer, pickSetRendering, entryResults, pool, poolResults,
		    LiveEntryView.User, true, networkMonitor, null)
	    {
		    _selectedEntryResults = entryResults;

		    EntryRankingsVm = _view == LiveEntryView.User
			    ? new EntryRankingsViewModel(_navigationContext, _gamingNetworkEngine, _pusherClient, _appStorage, _entryGroupApiClient, _userProfileModule, _sportCustomizer, _pickSetRendering, entryResults, pool, null, false, networkMonitor)
			    : null;
		}

		/// <summary>
		/// Shared setup for both public constructors. It runs before their bodies, so the loading
		/// task started here begins before the Self constructor assigns its selection command and
		/// before the User constructor sets EntryRankingsVm.
		/// </summary>
		private LiveEntryViewModel(IGamingNavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IPoolsPusherClient pusherClient, IAppStorage appStorage,
		    IEntryGroupApiClient entryGroupApiClient, IUserProfileModule userProfileModule, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, EntryResults entryResults,
		    Pool pool, PoolResults poolResults, LiveEntryView view, bool isLive, ALVITIA.Inf.Native.NetworkMonitor.INetworkMonitor networkMonitor, Command onSuccess = null)
	    {
		    this._navigationContext = navigationContext;
		    _gamingNetworkEngine = gamingNetworkEngine;
		    this._networkMonitor = networkMonitor;

			_pusherClient = pusherClient;
		    this._appStorage = appStorage;
		    this._entryGroupApiClient = entryGroupApiClient;
		    this._userProfileModule = userProfileModule;
		    this._sportCustomizer = sportCustomizer;
		    this._pickSetRendering = pickSetRendering;

			// The field ends up holding the instance from DependencyLocator, cast to
			// PoolsPusherClient, not the pusherClient argument. The cast throws if the registered
			// implementation is another type.
			_pusherClient = (PoolsPusherClient)ALVITIA.Gaming.App.DependencyLocator.Get<IPoolsPusherClient>();

		    _view = view;
		    _poolKey = pool.PoolKey;
		    _pickSetType = PoolsPickSetTypes.UNKNOWN;
		    _entryResults = entryResults;
		    _selectedEntryResults = entryResults;
		    _poolResults = poolResults;
		    this._isLive = isLive;
		    _currentSport = DKPoolsSportingEventType.FromPool(pool);
		    _onSuccess = onSuccess;

		    // The pool header cell shows live-in-game state when isLive is true and weekly state
		    // otherwise. Tapping it opens the standings page through OpenStandingsPage.
		    this._poolSummaryCellViewModel = new PoolSummaryCellViewModel(_navigationContext, _gamingNetworkEngine, _sportCustomizer, _pickSetRendering, isLive
			    ? PoolSummaryCellViewModel.PoolState.LiveInGame
			    : PoolSummaryCellViewModel.PoolState.LiveWeek, pool, _poolResults, isLive, null,
				new Command<PoolResults>((param) =>
		    {
			    OpenStandingsPage(param);
		    }),
		    ALVITIA.Pools.ViewModels.PoolSummaryCellViewModel.PresentationMode.Header);
		    this._scrollingEntryGroupItemSelectorViewModel = new ScrollingEntryGroupItemSelectorViewModel();
		    this._scrollingEntryGroupItemSelectorViewModel.IsVisible = false;

		    switch (view)
		    {
			    case LiveEntryView.Self:
				    Title = "Live In Game";
				    break;

			    case LiveEntryView.User:
				    Title = "Pool Entry";
				    break;
		    }

		    // Loading starts on a thread-pool task and is not awaited, so the constructor returns
		    // before any data is present and bound properties fill in as GetItemsSource
		    // progresses.
		    Task.Run(async () =>
		    {
				await GetItemsSource(false);
			});

		   SubscribeToMessages();
	    }

	    /// <summary>
	    /// The finalizer detaches messaging and Pusher subscriptions only when the garbage
	    /// collector runs it. ViewDisappearing detaches them as soon as the page goes away.
	    /// </summary>
	    ~LiveEntryViewModel()
	    {
		    UnsubscribeToMessages();
		    UnsubscribeToPusher();
	    }

		/// <summary>
		/// Self lists the user's entries in a pool under the "Live In Game" title; User shows one
		/// supplied entry under the "Pool Entry" title.
		/// </summary>
		public enum LiveEntryView
		{
			Self,
			User
		}

		public enum SelectedSubTab
		{
			GroupedEntries,
			Leaderboard
		}

        /// <summary>
        /// roundNumber is one-based: 1 selects _bracketRounds[0]. Selecting the tab raises
        /// TabSelected, which moves the bracket itself. It does nothing before the rounds are
        /// loaded, and a number beyond the count throws.
        /// </summary>
        public void GotoSpecificRound(int roundNumber)
		{
			if(_bracketRounds != null)
			{
				BracketRound newRound = _bracketRounds[roundNumber - 1];
				this.BracketRoundSelectorViewModel.SelectTab(newRound.RoundName);
			}
		}

		/// <summary>
		/// RoundNumber is one-based, so using it directly as a list index gives the next round:
		/// current round 2 of 4 selects index 2, which is round 3. On the last round it returns
		/// without change.
		/// </summary>
		public void GotoNextRound()
		{
			if(_bracketRounds != null && _currentRound != null)
			{
				int count = _bracketRounds.Count();
				if(_currentRound.RoundNumber == count)
					return;

				BracketRound newRound = _bracketRounds[(int)_currentRound.RoundNumber];
				this.BracketRoundSelectorViewModel.SelectTab(newRound.RoundName);
			}
		}

		/// <summary>
		/// Current round 3 selects index 1, which is round 2. Round 1 returns without change
		/// because no earlier round exists.
		/// </summary>
		public void GotoPrevRound()
		{
			if(_bracketRounds != null && _currentRound != null)
			{
				if(_currentRound.RoundNumber == 1)
					return;

				BracketRound newRound = _bracketRounds[(int)_currentRound.RoundNumber - 2];
				this.BracketRoundSelectorViewModel.SelectTab(newRound.RoundName);
			}
		}

		/// <summary>
		/// The message value -1 means next round and -2 means previous round; any other value is
		/// treated as a one-based round number. Errors such as an out-of-range index are only
		/// written to the console.
		/// </summary>
		private void GotoRoundMessageHandler(object sender, long roundNumber)
		{
			try
			{
				if (roundNumber == -1) //next round
				{
					GotoNextRound();
					return;
				}
				else if (roundNumber == -2) //previous round
				{
					GotoPrevRound();
					return;
				}

				GotoSpecificRound((int)roundNumber);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error : " + ex.Message);
			}
		}

		private void UpdateEntrySelection()
		{
			if(_selectedEntryGroup != null)
			{
				_entryGroupItems.UpdateEntryGroup(_selectedEntryGroup);
			}
		}

		/// <summary>
		/// Forces a fresh pool request by clearing the cached response, reloads with the current
		/// selection kept, then pushes the selected entry group into _entryGroupItems.
		/// </summary>
		public async Task ReloadData()
		{
			_livePoolEntryGroup = null;
			await GetItemsSource(true);
			_entryGroupItems.UpdateEntryGroup(_selectedEntryGroup);
		}
	    /// <summary>
	    /// Builds _bracketRounds from the pick set's BracketRounds map and returns one outcome view
	    /// model per bracket or generic bracket pick item. The "name" and "points" values are
	    /// unboxed with direct casts, so "points" must be stored as a long or the cast throws.
	    /// </summary>
	    protected ObservableCollection<object> ProcessBracketItems(PickSetDisplay pickSetDisplay, ALVITIA.Pools.Models.Pool poolDetails)
	    {
		    Random random = new Random();
		    var itemsSource = new ObservableCollection<object>();

		    _bracketRounds = new List<ALVITIA.Pools.Models.BracketRound>();
		    foreach (KeyValuePair<string, Dictionary<string, object>> round in pickSetDisplay.BracketRounds)
		    {
			    ALVITIA.Pools.Models.BracketRound bracketRound = new ALVITIA.Pools.Models.BracketRound();
			    bracketRound.RoundName = (string) round.Value["name"];
			    bracketRound.RoundPoints = (long) round.Value["points"];
				// The map key is the round number as text. If it does not parse, RoundNumber
				// becomes 0.
				long.TryParse(round.Key, out bracketRound.RoundNumber);

			    _bracketRounds.Add(bracketRound);
		    }

		    EventStatusType.FromString(pickSetDisplay.PickSetStatus);
		    // Passed to each outcome view model; it alternates 2, 0, 2, 0 across successive items,
		    // so the first item gets 2 and the second 0.
		    var selectedrow = 2;
			    // A failure building one matchup is written to the console and skipped, so the
			    // returned list can be shorter than the pick item list.
			    pickSetDisplay.MatchBracketPickItems?.ForEach(pickItem =>
			    {
				    bool isLastRound = false;
				    ALVITIA.Pools.Models.BracketRound round = BracketUtility.GetBracketRound(_bracketRounds, pickItem.RoundNumber);
				    isLastRound = BracketUtility.IsChampionshipRound(round);

				    try
				    {
						itemsSource.Add(new BracketOutcomeViewModel(_navigationContext, _sportCustomizer, null,
							DKPoolsSportingEventType.FromPool(poolDetails), pickItem, selectedrow, random, null,
							null, isLastRound, poolDetails, pickSetDisplay.TieBreakerPickItems, true, _isMine,
							round.RoundName, null));

						if(selectedrow == 2)
							selectedrow = 0;
						else
							selectedrow = 2;

				    }
				    catch(Exception ex)
				    {
						Console.WriteLine(ex.Message);
				    }
			    });
			    pickSetDisplay.GenericBracketPickItems?.ForEach(pickItem =>
			    {
				    bool isLastRound = false;
				    ALVITIA.Pools.Models.BracketRound round = BracketUtility.GetBracketRound(_bracketRounds, pickItem.RoundNumber);
				    // A generic bracket item counts as the last round either when its round is a
				    // championship round or when it is the final entry in _bracketRounds.
				    isLastRound = BracketUtility.IsChampionshipRound(round) || round == _bracketRounds[_bracketRounds.Count-1];

				    try
				    {
					    itemsSource.Add(new GenericBracketOutcomeViewModel(_navigationContext, _sportCustomizer, null,
						    DKPoolsSportingEventType.FromPool(poolDetails), pickItem, selectedrow, random, null,
						    null, isLastRound, poolDetails, pickSetDisplay.TieBreakerPickItems, true, _isMine,
						    round.RoundName));

					    if (selectedrow == 2)
						    selectedrow = 0;

					    else
						    selectedrow = 2;

				    }
				    catch(Exception ex)
				    {
					    Console.WriteLine(ex.Message);
				    }
				});

		    return itemsSource;
	    }

	    /// <summary>
	    /// Fetches the full result for _selectedEntryResults and rebuilds _selectedEntryGroup and
	    /// _scrollingEntryGroupItemViewModel from it. A failed fetch leaves the previous group in
	    /// place.
	    /// </summary>
	    private async Task GetEntryGroup()
	    {
		    bool isLoadingNeededToBeAdded = false;
		    // The loading flag is cleared afterwards only if this call set it, and only for
		    // non-bracket pick sets. Brackets are left loading for the bracket refresh to finish.
		    if(!this.IsLoading)
		    {
			    isLoadingNeededToBeAdded = true;
			    this.IsLoading = true;
		    }

		    if (_view == LiveEntryView.User)
		    {
			    // In the User view ownership is decided by comparing the signed-in username with
			    // the entry's owner; the Self view only shows the user's own entries, so it is
			    // always owned.
			    UserProfileModel profileResponse = await _userProfileModule.UpdateAndGetUserInfoAsync();
				_isMine = false;
			    if (profileResponse.Username == _entryResults.UserName)
			    {
				    _isMine = true;
			    }
		    }
		    else
		    {
			    _isMine = true;
		    }

			// The last argument is true only in the User view, where another user's entry may be
			// requested.
			PoolEntryResultResponse response = await _entryGroupApiClient.GetPoolEntryResult(_poolKey, _selectedEntryResults.EntryKey, _view == LiveEntryView.User);

		    if (isLoadingNeededToBeAdded && _isBrackets == false)
		    {
				this.IsLoading = false;
		    }

		    if (response == null)
		    {
			    this.IsLoading = false;

				ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Live In Game", "Unable to retrieve your pool entries");
				return;
		    }

		    if (response.Success == true)
		    {
			    EntryResults entryResults = response.EntryResult;

			    IPickSetRenderingStyle render = _pickSetRendering.RendererForPickSetDisplay(entryResults.PickItemDetails);
				_showEventStatusHeader = render.ShowLiveEventStatus;
				// A one-entry group is built from the single result, with zero cost, so the item
				// view models can treat it like any other entry group.
				_selectedEntryGroup = new EntryGroup
			    {
				    PoolEntryGroupKey = entryResults.EntryGroupKey,
				    IsReservation = entryResults.IsReservation,
				    NumberOfEntries = 1,
				    EntryGroupCost = 0,
				    Winnings = entryResults.Winnings,
				    PickItemDetails = entryResults.PickItemDetails
			    };

			    _pickSetType = (PoolsPickSetTypes) _selectedEntryGroup.PickItemDetails.PickSetTypeId;

			    _scrollingEntryGroupItemViewModel = new ScrollingEntryGroupItemViewModel(_navigationContext, _pickSetRendering, _selectedEntryGroup, _sportCustomizer, _currentSport,
				    false, _pickSetType,_view == LiveEntryView.User?"pools_entry":"live_in_game_entries" );

			    // A new item view model is created on every call, and its tracking events are
			    // routed through TrackViewOddsEvent.
			    _scrollingEntryGroupItemViewModel.TrackEvent += TrackViewOddsEvent;
			    _scrollingEntryGroupItemViewModel.UpdateEntryGroup(_selectedEntryGroup);
			    SubscribeToPusher();
		    }
	    }

	    /// <summary>
	    /// Adds the pool key and selected entry group key to the event properties before forwarding
	    /// to the tracker. Any exception, such as a null property dictionary, is swallowed so
	    /// tracking cannot break the page.
	    /// </summary>
	    private void TrackViewOddsEvent(object sender, (string, Dictionary<string, object>) props)
	    {
		    try
		    {
				props.Item2["pool_id"] = _poolKey;
				props.Item2["pools_entry_id"] = _selectedEntryGroup?.PoolEntryGroupKey;
				Tracker?.TrackEvent(props.Item1, props.Item2);
			}
		    catch
		    {

		    }
		}

	    /// <summary>
	    /// Main load path: fetch selector entries, decide the selected entry, subscribe to Pusher,
	    /// load the entry details, then rebuild the displayed items. isReload keeps the current
	    /// selection index when there is more than one entry.
	    /// </summary>
	    private async Task GetItemsSource(bool isReload)
	    {
		    _livePoolEntryGroup = null;
		    IsLoading = true;

		    ItemsSelectorSourceEntries = await GetEntriesItemSelectorSource();

			if(!isReload)
		    {
			    // On first load the first entry is selected. In the User view the list is empty,
			    // so _selectedEntryResults keeps the entry passed to the constructor.
			    if (ItemsSelectorSourceEntries.Count > 0)
			    {
				    _selectedEntryGroup = ItemsSelectorSourceEntries[0].EntryGroup;
				    _selectedEntryResults = ItemsSelectorSourceEntries[0].EntryResults;

				    _selectedEntryIndex = 1;
				    _entryGroupItems = new ScrollingEntryGroupItemViewModel(_navigationContext, _pickSetRendering, _selectedEntryGroup, _sportCustomizer, _currentSport,
					    false, _pickSetType, _view == LiveEntryView.User?"pools_entry":"live_in_game_entries" );

				    _entryGroupItems.TrackEvent += TrackViewOddsEvent;
				    UpdateEntrySelection();
			    }
		    }
		    else
		    {
				// With a single entry, the index is reset to 1 and the item view model is rebuilt.
				// _selectedEntryResults also moves to that entry.
				if(ItemsSelectorSourceEntries.Count == 1)
				{
					_selectedEntryGroup = ItemsSelectorSourceEntries[0].EntryGroup;
					_selectedEntryResults = ItemsSelectorSourceEntries[0].EntryResults;

					_selectedEntryIndex = 1;
					_entryGroupItems = new ScrollingEntryGroupItemViewModel(_navigationContext, _pickSetRendering, _selectedEntryGroup, _sportCustomizer, _currentSport,
						false, _pickSetType, _view == LiveEntryView.User ? "pools_entry" : "live_in_game_entries");

					_entryGroupItems.TrackEvent += TrackViewOddsEvent;

					UpdateEntrySelection();
				}
				else
				{
					// With several entries on reload, the entry at the previously selected
					// one-based index is selected again. If the new list is shorter than that
					// index, no row matches and the old selection fields stay as they were.
					int entryCounter = 1;

					foreach (EntryGroupItemSelectorViewModel viewModel in ItemsSelectorSourceEntries)
					{
						if (entryCounter == _selectedEntryIndex)
						{
							_selectedEntryGroup = viewModel.EntryGroup;
							_selectedEntryResults = viewModel.EntryResults;

							viewModel.UpdateSelection(true);
						}
						else
						{
							viewModel.UpdateSelection(false);
						}
						entryCounter++;
					}
				}
		    }
	    
		    // Subscribes with the current group key; GetEntryGroup subscribes again once the
		    // fetched group replaces it.
		    SubscribeToPusher();

		    await GetEntryGroup();
		    RefreshItems();

		    IsLoading = false;
		    IsRefreshing = false;
	    }

	    /// <summary>
	    /// Builds the selector rows for the Self view from the pool's entry results, numbering them
	    /// from 1 and marking only the first as selected. The User view makes no request and
	    /// returns an empty collection, and a null response also yields an empty collection with no
	    /// message.
	    /// </summary>
	    private async Task<ObservableCollection<EntryGroupItemSelectorViewModel>> GetEntriesItemSelectorSource()
	    {
		    var itemsSource = new ObservableCollection<EntryGroupItemSelectorViewModel>();

		    _livePoolEntryGroup = _view == LiveEntryView.User ? null : await _entryGroupApiClient.GetEntryResultsForPool(_poolResults.PoolDetails.PoolKey);
		    if (_livePoolEntryGroup != null)
		    {
			    if (_livePoolEntryGroup.Success == true)
			    {
				    int numberedRow = 1;
				    bool selected = true;
				    foreach (EntryResults entryResult in _livePoolEntryGroup.PoolResults.EntryResultsForCurrentUser.EntryResults)
				    {
					    // Winnings colour and pick-set type come from shared app resources and
					    // pool details, and are passed to every row.
					    Color moneyColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"];
					    PoolsPickSetTypes pickSetType = (PoolsPickSetTypes)_livePoolEntryGroup.PoolResults.PoolDetails.PickSetTypeId;
						EntryGroupItemSelectorViewModel entryGroupItemSelectorViewModel = new EntryGroupItemSelectorViewModel(entryResult, null, _pickSetRendering, numberedRow, selected, _entrySelected, moneyColor, pickSetType);
					    itemsSource.Add(entryGroupItemSelectorViewModel);
					    numberedRow++;
					    selected = false;
				    }
			    }
			    else
			    {
				    ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Live In Game" ,"Unable to retrieve your pool entries");
			    }
		    }

		    return itemsSource;
		}
		
	    /// <summary>
	    /// Handles a live pool update. Messages for other pools are ignored. Each entry group's
	    /// winnings are the sum of its entries' winnings, for example 10.5 + 4.5 gives 15.0 on that
	    /// group's selector row.
	    /// </summary>
	    private void UserPoolEntryGroupUpdates(object sender, UserPoolEntryGroupUpdatePusherMessage pusherMessage)
	    {
		    Console.WriteLine("User Pool Entry Group Updated");

		    string poolKey = pusherMessage.PoolResults.PoolKey;
		    if (_poolKey == poolKey)
		    {
			    _poolSummaryCellViewModel.UpdateLivePoolData(pusherMessage.PoolResults.EntryGroupUpdates);

				foreach (EntryGroupUpdate update in pusherMessage.PoolResults.EntryGroupUpdates)
			    {
				    // Only the first selector row with a matching entry group key is updated; keys
				    // with no row are ignored.
				    List<EntryGroupItemSelectorViewModel> viewModelList = ItemsSelectorSourceEntries.Where(viewModel => viewModel.EntryGroup.PoolEntryGroupKey == update.EntryGroupKey).ToList();
				    if (viewModelList.Count > 0)
				    {
					    EntryGroupItemSelectorViewModel viewModel = viewModelList[0];
					    decimal newWinnings = update.Entries.Sum((entry) =>
					    {
						    return entry.Winnings;
					    });

						viewModel.UpdateWinnings((double)newWinnings);
				    }
			    }

			    // Leaderboard rows replace the stored results on the selector row for the same
			    // entry group.
			    foreach (EntryResults update in pusherMessage.Leaderboard)
			    {
				    List<EntryGroupItemSelectorViewModel> viewModelList = ItemsSelectorSourceEntries.Where(viewModel => viewModel.EntryGroup.PoolEntryGroupKey == update.EntryGroupKey).ToList();
				    if (viewModelList.Count > 0)
				    {
					    viewModelList[0].UpdateEntryResults(update);
				    }
			    }
		    }
	    }

	    /// <summary>
	    /// Applies live pick-item changes only when the message is for the selected entry's pick
	    /// set and the item id exists in that pick set. Each change is pushed into both item view
	    /// models, and bracket items also go to the bracket view.
	    /// </summary>
	    private void PickSetUpdates(object sender, PickSetUpdatePusherMessage pusherMessage)
	    {
		    Console.WriteLine("Pick Set Updated");

		    int pickSetId = pusherMessage.PickSetId;
		    if (_selectedEntryGroup.PickItemDetails.PickSetId == pickSetId)
		    {
			    if (pusherMessage.MatchOutcomePickItems != null)
			    {
				    pusherMessage.MatchOutcomePickItems.ForEach(pickItem =>
				    {
					    if (_selectedEntryGroup.PickItemDetails.MatchOutcomePickItems.Where(pi => pi.PickItemId == pickItem.PickItemId).ToList().Count > 0)
				        {
							_entryGroupItems.UpdateGridItem(pickItem);
							_scrollingEntryGroupItemViewModel.UpdateGridItem(pickItem);
						}
				    });
			    }

				if(pusherMessage.TextBasedPickItems != null)
				{
					pusherMessage.TextBasedPickItems.ForEach(pickItem =>
					{
						if (_selectedEntryGroup.PickItemDetails.TextBasedPickItems.Where(pi => pi.PickItemId == pickItem.PickItemId).ToList().Count > 0)
						{
							_entryGroupItems.UpdateGridItem(pickItem);
							_scrollingEntryGroupItemViewModel.UpdateGridItem(pickItem);
						}
					});
				}

			    if (pusherMessage.MatchBracketPickItems != null)
			    {
				    pusherMessage.MatchBracketPickItems.ForEach(pickItem =>
				    {
					    if (_selectedEntryGroup.PickItemDetails.MatchBracketPickItems.Where(pi => pi.PickItemId == pickItem.PickItemId).ToList().Count > 0)
					    {
						    this._bracketFullViewModel.UpdatePickItem(pickItem);
						    _entryGroupItems.UpdateGridItem(pickItem);
						    _scrollingEntryGroupItemViewModel.UpdateGridItem(pickItem);
					    }
				    });
			    }
		    }
	    }

		/// <summary>
		/// Wraps each item view model in a row view model for the current pick-set type; an empty
		/// list gives an empty result.
		/// </summary>
		public List<EntryGroupItemsViewModel> GetGroupItemsModel(List<EntryGroupItemViewModel> items)
		{
			List<EntryGroupItemsViewModel> newItems = new List<EntryGroupItemsViewModel>();

			if(items.Count() > 0)
			{
				int count = items.Count();
				for(int i = 0; i < count; i++)
				{
					EntryGroupItemViewModel viewModel = items[i];
					EntryGroupItemsViewModel entryGroupItemsViewModel = new EntryGroupItemsViewModel(viewModel, _pickSetType);
					newItems.Add(entryGroupItemsViewModel);
				}
			}

			return newItems;
		}

	    /// <summary>
	    /// Wraps plain item view models as rows and passes individual event grid view models
	    /// through unchanged. In bracket mode only items from the current round are kept. Types are
	    /// compared exactly, so a derived type does not match either branch.
	    /// </summary>
	    public List<BaseViewModel> GetGroupItemsModel(List<BaseViewModel> items)
	    {
		    List<BaseViewModel> newItems = new List<BaseViewModel>();
		    if (items.Count() > 0)
		    {
			    int count = items.Count();
			    for (int i = 0; i < count;)
			    {
				    BaseViewModel viewModel = items[i];
				    var viewModelType = viewModel.GetType();

				    if (typeof(EntryGroupItemViewModel) == viewModelType)
				    {
					    if (_isBrackets)
					    {
						    var pickItem = ((EntryGroupItemViewModel) viewModel).OutcomePickItem;

						    if (_currentRound.RoundNumber == pickItem.RoundNumber)
						    {
							    EntryGroupItemsViewModel entryGroupItemsViewModel = new EntryGroupItemsViewModel((EntryGroupItemViewModel) viewModel, _pickSetType);
							    newItems.Add(entryGroupItemsViewModel);
						    }
					    }
					    else
					    {
						    EntryGroupItemsViewModel entryGroupItemsViewModel = new EntryGroupItemsViewModel((EntryGroupItemViewModel) viewModel, _pickSetType);
						    newItems.Add(entryGroupItemsViewModel);
					    }

					    i++;
				    }
				    else if (typeof(IndividualEventGridViewModel) == viewModelType)
				    {
					    IndividualEventGridViewModel individualEventGridViewModel = (IndividualEventGridViewModel) viewModel;
					    newItems.Add(individualEventGridViewModel);
					    i++;
				    }
			    }
		    }

		    return newItems;
	    }

		/// <summary>
		/// The key and pool are read before the gated action runs, so the edit page opens for the
		/// entry that was selected when the command fired. Once done, the edit page goes back one
		/// level and runs _onSuccess.
		/// </summary>
		private void GotoEditPicksForEntryGroup()
		{
			string entryGroupKey = _selectedEntryGroup.PoolEntryGroupKey;
			Pool pool = _poolResults.PoolDetails;

			ALVITIA.Gaming.App.DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(async () =>
			{
				PicksPage editPicksPage = new PicksPage
				{
					BindingContext = new EditPicksPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, entryGroupKey, pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne, _onSuccess)
				};

				await this._navigationContext.PushInnerAsync(editPicksPage);
			}, "PoolsEditPicksFlow");
		}

		/// <summary>
		/// Tab ids are zero-based round indexes as text, for example "2" is the third round. Ids
		/// that do not parse or are negative are ignored, and an index past the last round makes
		/// ElementAt throw.
		/// </summary>
		private void TabController_TabSelected(object sender, string selectedTab)
		{
			int tabIndex;
			if(Int32.TryParse(selectedTab, out tabIndex))
			{
				if (tabIndex >= 0 && (this._bracketFullViewModel != null || this._genericBracketFullViewModel != null))
				{
					if (_bracketRounds.ElementAt(tabIndex) != null)
					{
						var currentScroll = this.BracketRoundSelectorViewModel.ScrollX;

						// The bracket view scrolls to the chosen round by its one-based
						// RoundNumber, not by the tab index.
						this._currentRound = _bracketRounds[tabIndex];
						long displayRound = _pickSetType == PoolsPickSetTypes.GenericBrackets
							? _genericBracketFullViewModel.GetCurrentShowingRound()
							: _bracketFullViewModel.GetCurrentShowingRound();
						var roundNumber = _currentRound.RoundNumber;

						if (_pickSetType == PoolsPickSetTypes.GenericBrackets)
						{
							_genericBracketFullViewModel.ScrollToRound(this._currentRound.RoundNumber);
						}
						else
						{
							_bracketFullViewModel.ScrollToRound(this._currentRound.RoundNumber);
						}

						Device.BeginInvokeOnMainThread(async () =>
						{
							// The short delay lets the tab strip lay out before its scroll offset
							// is read.
							await Task.Delay(200);
							if (this.BracketRoundSelectorViewModel.ScrollView.Children.Count > 0)
							{
								if (this.BracketRoundSelectorViewModel.ScrollView.Children[0] is BracketTabsStackLayout bracketTabsStackLayout)
								{
									// The strip scrolls so that the tab before the chosen one is
									// at the left edge: choosing tab 3 scrolls to tab 2, and tab 0
									// stays at 0.
									var tabToScrollTo = tabIndex - 1;
									if (tabToScrollTo < 0)
									{
										tabToScrollTo = 0;
									}
									this.BracketRoundSelectorViewModel.ScrollTo(bracketTabsStackLayout.GetScrollXForItem(tabToScrollTo));
								}
							}
						});
					}
				}
			}
		}

		/// <summary>
		/// Refreshes the rows in place: each existing group whose header matches an event status
		/// (in progress, upcoming, final), uppercased, is cleared and refilled from the current
		/// item view model. Groups with no items, and statuses with no group, are left alone.
		/// </summary>
		public void UpdateItems()
		{
			ObservableCollection<LiveInGamePageGroup> groupSource = GroupSource;

			Dictionary<DKPoolsEventStatus, IEnumerable<BaseViewModel>> listsToUpdate = new Dictionary<DKPoolsEventStatus, IEnumerable<BaseViewModel>>();
			listsToUpdate[DKPoolsEventStatus.InProgress] = this._scrollingEntryGroupItemViewModel?.LiveEntries;
			listsToUpdate[DKPoolsEventStatus.Upcoming] = this._scrollingEntryGroupItemViewModel?.UpcomingEntries;
			listsToUpdate[DKPoolsEventStatus.Final] = this._scrollingEntryGroupItemViewModel?.FinalEntries;

			foreach (var entry in listsToUpdate)
			{
				string header = EventStatusType.ToString(entry.Key)?.ToUpper();

				foreach (LiveInGamePageGroup vm in groupSource)
				{
					if (vm.ContainsItems && vm.HeaderText == header)
					{
						var newList = GetGroupItemsModel(entry.Value?.ToList());
						vm.Clear();
						newList.ForEach(entryItem =>
						{
							vm.Add(entryItem);
						});
					}
				}
			}

			GroupSource = groupSource;

		}

		/// <summary>
		/// Rebuilds the whole display for the selected entry according to its pick-set type;
		/// Survivor and SuperPools share one list builder. Requires _selectedEntryGroup and
		/// _selectedEntryResults to be set.
		/// </summary>
		public void RefreshItems()
		{
			IsReservation = _selectedEntryResults.IsReservation;
			IsLoading = true;

			_pickSetType = (PoolsPickSetTypes) _selectedEntryGroup.PickItemDetails.PickSetTypeId;
			if (_pickSetType == PoolsPickSetTypes.Brackets)
			{
				RefreshBrackets();
			}
			else if(_pickSetType == PoolsPickSetTypes.GenericBrackets)
			{
				RefreshGenericBrackets();
			}
			else if(_pickSetType == PoolsPickSetTypes.Survivor)
			{
				RefreshListSurvivor();
			}
			else if (_pickSetType == PoolsPickSetTypes.SuperPools)
			{
				RefreshListSurvivor();
			}
			else
			{
				RefreshList();
			}
		}

		/// <summary>
		/// Shows the bracket layout for the selected entry. The round selector is created once and
		/// reused, while the bracket itself is rebuilt on the main thread. Reservations with no
		/// picks get only the no-picks message.
		/// </summary>
		private void RefreshBrackets()
		{
			IsBrackets = true;
			ShowListView = false;

			ShowNoPicksMadeMessage = _selectedEntryResults.IsReservation;
			EntryRankingsViewModelVisible = _view == LiveEntryView.User;

			_bracketRounds = BracketUtility.GetBracketRoundsFromPickItemsDetails(_selectedEntryGroup.PickItemDetails);

			List<string> roundNames = _bracketRounds.Select(x => x.RoundName).ToList();
			List<long> roundPoints = _bracketRounds.Select(x => x.RoundPoints).ToList();

			// Both TabSelected and TabReselected use the same handler, so tapping the current tab
			// scrolls to its round again. They are attached only when the selector is first
			// created, so handlers are not added twice.
			if(BracketRoundSelectorViewModel == null)
			{
				_currentRound = _bracketRounds[0];

				BracketRoundSelectorViewModel = new BracketRoundSelectorViewModel(roundNames, roundPoints, (Color)Application.Current.Resources["FB_MONEY_TEXT"], "0");
				this.BracketRoundSelectorViewModel.TabController.TabSelected += TabController_TabSelected;
				this.BracketRoundSelectorViewModel.TabController.TabReselected += TabController_TabSelected;
			}
			this.BracketRoundSelectorViewModel.IsVisible = !_selectedEntryResults.IsReservation;
			if(_view == LiveEntryView.Self)
			{
				// The Self view always goes back to the first round tab on refresh.
				this.BracketRoundSelectorViewModel.TabController.SelectedTabId = "0";
			}

			Device.BeginInvokeOnMainThread(() =>
			{
				if (BracketFullViewModel != null)
				{
					BracketFullViewModel.ClearBracket();
				}

				var bracketItems = ProcessBracketItems(_selectedEntryGroup.PickItemDetails, _poolResults.PoolDetails);
				var outcomeViewModels = new List<BracketOutcomeViewModel>();
				string roundAdvanceMessage = "";
				bool isChampionSelected = true;
				foreach (var item in bracketItems)
				{
					if (item is BracketOutcomeViewModel bracketOutcomeViewModel)
					{
						outcomeViewModels.Add(bracketOutcomeViewModel);
						// RoundNumber is one-based, so round 1 maps to _bracketRounds[0].
						BracketRound round = _bracketRounds[(int) (bracketOutcomeViewModel.PickItem.RoundNumber - 1)];
						// The champion is read from the final round's matchup. The advance message
						// is the uppercased team market of the outcome the user picked there; if
						// both sides are flagged, the bottom one wins.
						if (BracketUtility.IsChampionshipRound(round) || round == _bracketRounds[_bracketRounds.Count-1])
						{
							Debug.WriteLine("COMP STATUS: " + bracketOutcomeViewModel.PickItemMatchStatus + ", BOTTOM OUTCOME value: " + (bracketOutcomeViewModel.BottomOutcome?.BracketStatus?.ExpectedPickItemOutcome?.isSelected ?? false));
							if (bracketOutcomeViewModel.TopOutcome?.BracketStatus != null &&
								bracketOutcomeViewModel.TopOutcome?.BracketStatus?.ExpectedPickItemOutcome?.isSelected == true)
							{
								roundAdvanceMessage = bracketOutcomeViewModel.TopOutcome?.BracketStatus?.ExpectedPickItemOutcome?.teamMarket?.ToUpper() ?? "";
								Debug.WriteLine("COMP STATUS: " + bracketOutcomeViewModel.PickItemMatchStatus + ", BOTTOM OUTCOME value: " + (bracketOutcomeViewModel.BottomOutcome?.BracketStatus?.ExpectedPickItemOutcome?.isSelected ?? false));
								// Before the final is decided, the champion pick counts only if
								// the picked side's bracket path is intact and its own outcome id
								// equals the expected pick. Either check failing clears
								// isChampionSelected.
								if (bracketOutcomeViewModel.PickItemMatchStatus != "FINAL")
								{
									if (bracketOutcomeViewModel.TopOutcome?.BracketStatus?.Intact == false ||
										bracketOutcomeViewModel.TopOutcome?.pickItemOutcomeId !=
										bracketOutcomeViewModel.TopOutcome?.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId)
									{
										isChampionSelected = false;
									}
								}
							}

							if (bracketOutcomeViewModel.BottomOutcome?.BracketStatus != null &&
								bracketOutcomeViewModel.BottomOutcome?.BracketStatus?.ExpectedPickItemOutcome?.isSelected == true)
							{
								roundAdvanceMessage = bracketOutcomeViewModel.BottomOutcome?.BracketStatus?.ExpectedPickItemOutcome?.teamMarket?.ToUpper() ?? "";
								Debug.WriteLine("COMP STATUS: " + bracketOutcomeViewModel.PickItemMatchStatus + ", BOTTOM OUTCOME value: " + (bracketOutcomeViewModel.BottomOutcome?.BracketStatus?.ExpectedPickItemOutcome?.isSelected ?? false));
								if (bracketOutcomeViewModel.PickItemMatchStatus != "FINAL")
								{
									if (bracketOutcomeViewModel.BottomOutcome.BracketStatus?.Intact == false ||
										bracketOutcomeViewModel.BottomOutcome?.pickItemOutcomeId !=
										bracketOutcomeViewModel.BottomOutcome?.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId)
									{
										isChampionSelected = false;
									}
								}
							}
						}
					}
				}

				List<BaseViewModel> bracketPickItems = new List<BaseViewModel>();

				// The entry selector is shown only when there is more than one entry.
				ScrollingEntryGroupItemSelectorViewModel.IsVisible = ItemsSelectorSourceEntries.Count > 1;

				if (_view == LiveEntryView.Self)
				{
					_scrollingEntryGroupItemSelectorViewModel.ItemsSelectorSourceEntries = ItemsSelectorSourceEntries;
				}

				// A reservation has no picks, so no bracket is built and loading stops here.
				// Otherwise loading is left on and is not cleared anywhere in this method.
				if (IsReservation)
				{
					BracketFullViewModel = null;
					IsLoading = false;
				}
				else
				{
					BracketFullViewModel = new BracketFullViewModel(_navigationContext, _sportCustomizer, outcomeViewModels, _currentSport, bracketPickItems, true, _selectedEntryGroup.PickItemDetails.BracketCurrentRound, roundAdvanceMessage, isChampionSelected, IsReservation, _isMine);
				}
			});
		}

		/// <summary>
		/// Same flow as RefreshBrackets for generic brackets. The champion is read from the
		/// user-selected outcome and its Participant name instead of the expected outcome and team
		/// market.
		/// </summary>
		private void RefreshGenericBrackets()
		{
			IsBrackets = true;
			ShowListView = false;

			ShowNoPicksMadeMessage = _selectedEntryResults.IsReservation;
			EntryRankingsGenericBracketsViewVisible = _view == LiveEntryView.User;

			_bracketRounds = BracketUtility.GetBracketRoundsFromPickItemsDetails(_selectedEntryGroup.PickItemDetails);

			List<string> roundNames = _bracketRounds.Select(x => x.RoundName).ToList();
			List<long> roundPoints = _bracketRounds.Select(x => x.RoundPoints).ToList();

			if (BracketRoundSelectorViewModel == null)
			{
				_currentRound = _bracketRounds[0];

				BracketRoundSelectorViewModel = new BracketRoundSelectorViewModel(roundNames, roundPoints, (Color)Application.Current.Resources["FB_MONEY_TEXT"], "0");
				this.BracketRoundSelectorViewModel.TabController.TabSelected += TabController_TabSelected;
				this.BracketRoundSelectorViewModel.TabController.TabReselected += TabController_TabSelected;
			}
			this.BracketRoundSelectorViewModel.IsVisible = !_selectedEntryResults.IsReservation;
			if (_view == LiveEntryView.Self)
			{
				this.BracketRoundSelectorViewModel.TabController.SelectedTabId = "0";
			}

			Device.BeginInvokeOnMainThread(() =>
			{
				if (GenericBracketFullViewModel != null)
				{
					GenericBracketFullViewModel.ClearBracket();
				}

				var bracketItems = ProcessBracketItems(_selectedEntryGroup.PickItemDetails, _poolResults.PoolDetails);
				var outcomeViewModels = new List<GenericBracketOutcomeViewModel>();
				string roundAdvanceMessage = "";
				bool isChampionSelected = true;
				foreach (var item in bracketItems)
				{
					if (item is GenericBracketOutcomeViewModel bracketOutcomeViewModel)
					{
						outcomeViewModels.Add(bracketOutcomeViewModel);
						BracketRound round = _bracketRounds[(int)(bracketOutcomeViewModel.PickItem.RoundNumber - 1)];
						if (BracketUtility.IsChampionshipRound(round) || round == _bracketRounds[_bracketRounds.Count - 1])
						{
							Debug.WriteLine("COMP STATUS: " + bracketOutcomeViewModel.PickItemMatchStatus + ", BOTTOM OUTCOME value: " + (bracketOutcomeViewModel.BottomOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected ?? false));
							if (bracketOutcomeViewModel.TopOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected == true)
							{
								roundAdvanceMessage = bracketOutcomeViewModel.TopOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant?.ToUpper() ?? "";
								Debug.WriteLine("COMP STATUS: " + bracketOutcomeViewModel.PickItemMatchStatus + ", BOTTOM OUTCOME value: " + (bracketOutcomeViewModel.BottomOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected ?? false));
								if (bracketOutcomeViewModel.PickItemMatchStatus != "FINAL")
								{
									if (bracketOutcomeViewModel.TopOutcome?.GenericBracketStatus?.Intact == false ||
										bracketOutcomeViewModel.TopOutcome?.PickItemOutcomeId !=
										bracketOutcomeViewModel.TopOutcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId)
									{
										isChampionSelected = false;
									}
								}
							}

							// As in the top branch, a selected bottom outcome overwrites the
							// advance message, and before the final a broken path or an outcome id
							// mismatch clears isChampionSelected.
							if (bracketOutcomeViewModel.BottomOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected == true)
							{
								roundAdvanceMessage = bracketOutcomeViewModel.BottomOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant?.ToUpper() ?? "";
								Debug.WriteLine("COMP STATUS: " + bracketOutcomeViewModel.PickItemMatchStatus + ", BOTTOM OUTCOME value: " + (bracketOutcomeViewModel.BottomOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected ?? false));
								if (bracketOutcomeViewModel.PickItemMatchStatus != "FINAL")
								{
									if (bracketOutcomeViewModel.BottomOutcome.GenericBracketStatus?.Intact == false ||
										bracketOutcomeViewModel.BottomOutcome?.PickItemOutcomeId !=
										bracketOutcomeViewModel.BottomOutcome?.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId)
									{
										isChampionSelected = false;
									}
								}
							}
						}
					}
				}

				List<BaseViewModel> bracketPickItems = new List<BaseViewModel>();

				ScrollingEntryGroupItemSelectorViewModel.IsVisible = ItemsSelectorSourceEntries.Count > 1;

				if (_view == LiveEntryView.Self)
				{
					_scrollingEntryGroupItemSelectorViewModel.ItemsSelectorSourceEntries = ItemsSelectorSourceEntries;
				}

				if (IsReservation)
				{
					GenericBracketFullViewModel = null;
					IsLoading = false;
				}
				else
				{
					GenericBracketFullViewModel = new GenericBracketFullViewModel(_navigationContext, _sportCustomizer, outcomeViewModels, _currentSport, bracketPickItems, true, _selectedEntryGroup.PickItemDetails.BracketCurrentRound, roundAdvanceMessage, isChampionSelected, IsReservation, _isMine);
				}
			});
		}

		/// <summary>
		/// Builds list groups for the in-progress, upcoming and final items of the selected entry.
		/// A group is added only when its status has items. If no group is added, the GroupSource
		/// setter puts in the no-picks placeholder.
		/// </summary>
		private void RefreshList()
		{
			ShowListView = true;
			IsBrackets = false;
			EntryRankingsViewModelVisible = _view == LiveEntryView.User;

			ShowNoPicksMadeMessage = _selectedEntryResults.IsReservation;
			ObservableCollection<LiveInGamePageGroup> groupSource = new ObservableCollection<LiveInGamePageGroup>();

			var header = new LiveInGamePageGroup(false, null, null, null, null, false);
			header.Add(_poolSummaryCellViewModel);

			if (_view == LiveEntryView.Self)
			{
				_scrollingEntryGroupItemSelectorViewModel.ItemsSelectorSourceEntries = ItemsSelectorSourceEntries;
			}

			Debug.WriteLine("Picks viewType: " + _pickSetType);

			Dictionary<DKPoolsEventStatus, IEnumerable<BaseViewModel>> entryGroupItems = new Dictionary<DKPoolsEventStatus, IEnumerable<BaseViewModel>>();
			entryGroupItems[DKPoolsEventStatus.InProgress] = this._scrollingEntryGroupItemViewModel?.LiveEntries;
			entryGroupItems[DKPoolsEventStatus.Upcoming] = this._scrollingEntryGroupItemViewModel?.UpcomingEntries;
			entryGroupItems[DKPoolsEventStatus.Final] = this._scrollingEntryGroupItemViewModel?.FinalEntries;


			foreach (var entry in entryGroupItems)
			{
				var viewModels = entry.Value;
				if (viewModels != null && viewModels.Any())
				{
					LiveInGamePageGroup liveEntries = new LiveInGamePageGroup(_showEventStatusHeader, EventStatusType.ToString(entry.Key).ToUpper());
					List<BaseViewModel> add = GetGroupItemsModel(viewModels?.ToList());
					string currentGroupingHeader = "";

					foreach (BaseViewModel item in add)
					{
						// For SuperPools, rows where none of the outcomes is selected are skipped.
						if (_pickSetType == PoolsPickSetTypes.SuperPools)
						{
							if (item is EntryGroupItemsViewModel superPoolsItem)
							{
								if (superPoolsItem.SingleViewModel.OutcomePickItem.Outcomes
									.Count(arg => arg.isSelected == true) == 0)
								{
									continue;
								}
							}
						}

						// A grouping header row is inserted each time the grouping header changes
						// between consecutive rows. Headers A, A, B give header A, row, row,
						// header B, row.
						if (item is EntryGroupItemsViewModel groupItems && groupItems.SingleViewModel.GroupingHeader != currentGroupingHeader)
						{
							EntryGroupingHeaderViewModel groupingHeader = new EntryGroupingHeaderViewModel(groupItems.SingleViewModel.GroupingHeader);
							currentGroupingHeader = groupItems.SingleViewModel.GroupingHeader;
							liveEntries.Add(groupingHeader);
						}

						liveEntries.Add(item);
					}

					if (liveEntries.Count() > 0)
					{
						groupSource.Add(liveEntries);
					}
				}
			}
			
			GroupSource = groupSource;
			IsLoading = false;
		}

	    /// <summary>
	    /// Builds the Survivor and SuperPools list: an optional result message, SuperPools
	    /// skip-week info and edit buttons, then one group per distinct grouping (week). A week
	    /// with no pick gets a placeholder row that opens the edit flow.
	    /// </summary>
	    private void RefreshListSurvivor()
	    {
		    ShowListView = true;
		    IsBrackets = false;
		    EntryRankingsViewModelVisible = _view == LiveEntryView.User;
			ShowNoPicksMadeMessage = false;
		    ObservableCollection<LiveInGamePageGroup> groupSource = new ObservableCollection<LiveInGamePageGroup>();

		    PickSetDisplay pickSetDisplay = this._selectedEntryGroup.PickItemDetails;


			if (_scrollingEntryGroupItemSelectorViewModel != null)
			{
				_scrollingEntryGroupItemSelectorViewModel.ItemsSelectorSourceEntries = ItemsSelectorSourceEntries;
			}

			// The result message is shown only when it is non-empty.
			if (pickSetDisplay.EntryResultMessage != null && pickSetDisplay.EntryResultMessage != "")
		    {
			    LiveInGamePageGroup resultMessageGroup = new LiveInGamePageGroup(false, "");
			    var singleLabelViewModel = new SingleLabelViewModel(pickSetDisplay.EntryResultMessage);
			    resultMessageGroup.Add(singleLabelViewModel);

			    groupSource.Add(resultMessageGroup);
			}

		    if (_pickSetType == PoolsPickSetTypes.SuperPools)
		    {
			    // This local copies the field of the same name and holds the same value.
			    var _selectedEntryResults = this._selectedEntryResults;
			    long roundsSkipped = 0, totalRoundsRequired = 0;

			    if (pickSetDisplay.RoundsSkipped != null) roundsSkipped = (long) pickSetDisplay.RoundsSkipped;
			    if (pickSetDisplay.AllowedRoundstoSkip != null) totalRoundsRequired = (long)pickSetDisplay.AllowedRoundstoSkip;

			    if (_view == LiveEntryView.Self)
			    {
					LiveInGamePageGroup editPicksMessages = new LiveInGamePageGroup(false, "");
				    // With no picks left the button is shown disabled and reports the maximum as
				    // both used and total, for example "5/5 Picks Used - No More Picks Available";
				    // a missing maximum shows 0/0.
				    if (_selectedEntryResults.PossiblePicksRemaining == 0)
				    {
						long maxTotalPicks = 0;
					    if (pickSetDisplay.MaxTotalPicks != null) maxTotalPicks = (long) pickSetDisplay.MaxTotalPicks;
						OneColumnButtonViewModel editPicksButton = new OneColumnButtonViewModel($"{maxTotalPicks}/{maxTotalPicks} Picks Used - No More Picks Available",new Command(GotoEditPicksForEntryGroup), ButtonStyleEnum.Dark, ButtonSizeEnum.Small);
						editPicksButton.SetDisabled();
						editPicksButton.ViewMargin = new Thickness(10, 5);
						editPicksMessages.Add(editPicksButton);
				    }
				    else
				    {
						string unlockedRoundNamesSuperPools = string.IsNullOrEmpty(pickSetDisplay.UnlockedRoundNames)
						    ? ""
						    : pickSetDisplay.UnlockedRoundNames;
					    // The enabled edit button appears only when the pick set names an unlocked
					    // round.
					    if (unlockedRoundNamesSuperPools != "")
					    {
						    var editPicksButton = new OneColumnButtonViewModel($"Edit {unlockedRoundNamesSuperPools} Picks", new Command(GotoEditPicksForEntryGroup), ButtonStyleEnum.Green, ButtonSizeEnum.Small);
						    editPicksButton.SetEnabled();
						    editPicksButton.ViewMargin = new Thickness(10, 5);
						    editPicksMessages.Add(editPicksButton);
					    }
				    }

				    groupSource.Add(editPicksMessages);
			    }
			    // Missing counts show as 0, for example "This entry has used 0 (of 0) required
			    // skip weeks".
			    LiveInGamePageGroup skipWeeksMessage =
				    new LiveInGamePageGroup(true,
					    "This entry has used " + roundsSkipped + " (of " + totalRoundsRequired + ") required skip weeks", null, null,
					    null, false, ArenaColors.Get(ColorName.GRAY, 700));
				skipWeeksMessage.ClearBackgroundColors();

				groupSource.Add(skipWeeksMessage);
		    }

		    List<PickItemGrouping> pickItemGroupings = new List<PickItemGrouping>();
			var entries = _scrollingEntryGroupItemViewModel?.GetPickItemGroupings();

		    List<string> groupingNames = new List<string>();
		    pickItemGroupings = new List<PickItemGrouping>();
		    // Groupings are deduplicated by name, keeping the first occurrence and its lock time,
		    // so each week gets one group in first-seen order.
		    foreach (PickItemGrouping item in entries)
		    {
			    if (!groupingNames.Contains(item.GroupingName))
			    {
				    groupingNames.Add(item.GroupingName);
				    pickItemGroupings.Add(item);
			    }
		    }

		    List<EntryGroupItemViewModel> survivorEntries = _scrollingEntryGroupItemViewModel?.EntryGroupItems.ToList();

		    bool showEntryGroupHeader = true;
		    foreach (PickItemGrouping pickItemGrouping in pickItemGroupings)
		    {
			    string headerWeekText = pickItemGrouping.GroupingName;
			    string lockText = null;

			    if (_pickSetType == PoolsPickSetTypes.SuperPools || _pickSetType == PoolsPickSetTypes.Survivor)
			    {
				    // Only the unlocked week shows its pick lock time, formatted as an upcoming
				    // game date.
				    if (headerWeekText == pickSetDisplay.UnlockedRoundNames)
				    {
					    lockText = "PICKS LOCK: " + EntryTimeDateFormatting.FormatUpcomingGameDate(pickItemGrouping.LockTime);
				    }
			    }

			    LiveInGamePageGroup weekGroup = new LiveInGamePageGroup(_showEventStatusHeader, headerWeekText.ToUpper(), lockText != null ? lockText.ToUpper() : null);
			    weekGroup.UpdateHorizontalTextAlignment(Xamarin.Forms.TextAlignment.Center);

			    showEntryGroupHeader = true;
			    // Every pick whose grouping header equals the week name goes under that week, and
			    // each one opens the edit flow.
			    foreach (EntryGroupItemViewModel survivorEntry in survivorEntries)
			    {
				    if (survivorEntry.GroupingHeader == headerWeekText)
				    {
					    showEntryGroupHeader = false;

					    survivorEntry.PicksCommand = new Command(GotoEditPicksForEntryGroup);
					    EntryGroupItemsViewModel survivorEntryItemsViewModel = new EntryGroupItemsViewModel(survivorEntry, _pickSetType);
					    weekGroup.Add(survivorEntryItemsViewModel);
				    }
			    }

			    // A week with no pick gets a placeholder row built from the grouping's lock time.
			    // When PossiblePicksRemaining is null it passes 1.
			    if (showEntryGroupHeader)
			    {
				    DateTime lockTime = pickItemGrouping.LockTime;
				    bool showListLock = false;
				    bool showAs = false;
				    EntryGroupItemViewModel newEntry = new EntryGroupItemViewModel(lockTime, showListLock, showAs, _pickSetType, pickItemGrouping, _selectedEntryResults.PossiblePicksRemaining ?? 1);
				    newEntry.TrackClick += TrackClick;

					newEntry.PicksCommand  = new Command(GotoEditPicksForEntryGroup);
				    EntryGroupItemsViewModel survivorEntryItemsViewModel = new EntryGroupItemsViewModel(newEntry,_pickSetType);

				    weekGroup.Add(survivorEntryItemsViewModel);
				}

			    groupSource.Add(weekGroup);
		    }

		    GroupSource = groupSource;
		    IsLoading = false;
	    }

		/// <summary>
		/// Tags click events with the screen name for this view, then forwards them through
		/// TrackViewOddsEvent to add the pool and entry keys.
		/// </summary>
		private void TrackClick(object sender, (string, Dictionary<string, object>) props)
		{
			props.Item2["screen"] = _view == LiveEntryView.User ? "pools_entry" : "live_in_game_entries";

			TrackViewOddsEvent(null, props);
			
		}
		private void OpenStandingsPage(PoolResults poolResults)
	    {
		    StandingsPage standingsPage = new StandingsPage
		    {
			    BindingContext = new StandingsPageViewModel(_navigationContext, _gamingNetworkEngine, _userProfileModule, _entryGroupApiClient, _sportCustomizer, _pickSetRendering, _appStorage, poolResults.PoolDetails.PoolKey, poolResults.PoolDetails.PickSetTypeId, poolResults, true, "", _networkMonitor)
		    };
		    // The push task is not awaited, so a navigation failure is not observed here.
		    this._navigationContext.PushInnerAsync(standingsPage);
	    }

	    /// <summary>
	    /// Always unsubscribes first so that repeated calls do not stack handlers. The channel
	    /// comes from the server response when there is one, otherwise from the client prefix plus
	    /// "pools-pool-", the pool key, "_" and the entry group key. The pick set id is 0 when no
	    /// pool response is cached.
	    /// </summary>
	    private void SubscribeToPusher()
	    {
		    UnsubscribeToPusher();
		    // The key is stored so UnsubscribeToPusher can rebuild the same fallback channel name
		    // later.
		    this._entryGroupKey = _selectedEntryGroup?.PoolEntryGroupKey ?? "";

		    string channelName = _livePoolEntryGroup?.LiveUpdatesChannelName ?? _pusherClient.GetChannelPrefix() + "pools-pool-" + _poolKey + "_" + this._entryGroupKey;

		    int picksetId = _livePoolEntryGroup?.PoolResults?.PoolDetails?.PickSetId ?? 0;
		    _pusherClient.SubscribeToPoolsLiveInGame(channelName);
		    SubscribeToPoolLiveInGame(UserPoolEntryGroupUpdates);

		    _pusherClient.SubscribeToPicksetUpdates(picksetId);
		    SubscribeToPickSetUpdates(PickSetUpdates);
		}

		/// <summary>
		/// Detaches both Pusher channels and their handlers. It does nothing when no entry group
		/// key was recorded.
		/// </summary>
		public void UnsubscribeToPusher()
	    {
		    if (!string.IsNullOrEmpty(this._entryGroupKey))
		    {
				// Unsubscribing uses the server channel name, or the same fallback name built in
				// SubscribeToPusher.
				string channelName = _livePoolEntryGroup?.LiveUpdatesChannelName ?? _pusherClient.GetChannelPrefix() + "pools-pool-" + _poolKey + "_" + this._entryGroupKey;
				int picksetId = _livePoolEntryGroup?.PoolResults?.PoolDetails?.PickSetId ?? 0;
				_pusherClient.UnsubscribeToPoolsLiveInGame(channelName);
			    UnsubscribeToPoolLiveInGame();

			    _pusherClient.UnsubscribeToPicksetUpdates(picksetId);
			    UnsubscribeToPickSetUpdates();
		    }
	    }

	    /// <summary>
	    /// Raises the loading indicator through the messaging center (this view model's own
	    /// subscriber sets IsLoading), then rebuilds. Brackets resubscribe and redraw from the data
	    /// already held, while other types reload everything from the server.
	    /// </summary>
	    public void ReloadOurData()
	    {
            SafeMessagingCenter.Send<Application, bool>(Application.Current, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), true);
			if (_selectedEntryGroup != null)
		    {
			    IPickSetRenderingStyle render = _pickSetRendering.RendererForPickSetDisplay(this._selectedEntryGroup.PickItemDetails);

			    Task.Run(async () => {
				    if(render.PickSetTypeId == PoolsPickSetTypes.Brackets)
				    {
					    SubscribeToPusher();
					    RefreshBrackets();
				    }
				    else if(render.PickSetTypeId == PoolsPickSetTypes.GenericBrackets)
				    {
					    SubscribeToPusher();
					    RefreshGenericBrackets();
				    }
				    else
				    {
					    _livePoolEntryGroup = null;
					    await GetItemsSource(true);
					}
				});
			}
		    else
		    {
			    IsLoading = false;
		    }
	    }

	    /// <summary>
	    /// Handlers are keyed by this instance: logout drops Pusher updates, login reloads, round
	    /// messages move the bracket, and loading messages update IsLoading on the main thread.
	    /// </summary>
	    public void SubscribeToMessages()
	    {
            SafeMessagingCenter.Subscribe<Application>(this, (MessagingCenterKeys.LoggedOut).ToString(), (sender) => { UnsubscribeToPusher(); });
            SafeMessagingCenter.Subscribe<Application>(this, (MessagingCenterKeys.LoggedIn).ToString(), (sender) => { ReloadOurData(); });

            SafeMessagingCenter.Subscribe<Application, long>(this, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString(), GotoRoundMessageHandler);
            SafeMessagingCenter.Subscribe<Application, bool>(this, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString(), (sender, isLoading) =>
            {
				Device.BeginInvokeOnMainThread(() => IsLoading = isLoading); 
	        });
		}

	    public void UnsubscribeToMessages()
	    {
		    SafeMessagingCenter.Unsubscribe<Application>(this, (MessagingCenterKeys.LoggedOut).ToString());
		    SafeMessagingCenter.Unsubscribe<Application>(this, (MessagingCenterKeys.LoggedIn).ToString());

		    SafeMessagingCenter.Unsubscribe<Application, long>(this, DKPoolsMessagingCenterKeys.GotoRoundMessage.ToString());
		    SafeMessagingCenter.Unsubscribe<Application, bool>(this, DKPoolsMessagingCenterKeys.SetLoadingIndicator.ToString());
	    }

	    /// <summary>
	    /// The first appearance only records that the view is loaded, because the constructor
	    /// already subscribed and started loading. Later appearances resubscribe and reload to undo
	    /// ViewDisappearing.
	    /// </summary>
	    public void ViewAppearing()
	    {
		    if (!_viewLoaded)
		    {
			    _viewLoaded = true;
			    return;
		    }
		    SubscribeToMessages();
		    ReloadOurData();
	    }

	    /// <summary>
	    /// Detaches Pusher and messaging handlers while the page is hidden; ViewAppearing attaches
	    /// them again.
	    /// </summary>
	    public void ViewDisappearing()
	    {
		    UnsubscribeToPusher();
		    UnsubscribeToMessages();
		}
	}
}
