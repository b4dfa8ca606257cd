/*
 * Backs one pool summary, shown either as a list cell or as a header. It turns a Pool, plus
 * PoolResults for live and recent pools, into bindable text, colors, grid positions, icons and
 * commands. Both other constructors chain to the Pool-based one, whose Pool assignment runs
 * OnPoolUpdated and SetPoolData, so the display fields are recomputed from the pool, the stored
 * counts and the PoolState fixed at construction. Later changes come through UpdatePoolData (also
 * fed by lobby pusher messages when that feature is on), UpdateLivePoolData, SetEntryData and a
 * one-second countdown timer, and each of them ends in that same recomputation. ClearMe
 * unsubscribes from the messaging center and disposes the timer.
 */
using ALVITIA.Gaming.Networking;
using Xamarin.Forms;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Formatters;
using ALVITIA.Gaming;
using Plugin.CrossPlatformTintedImage.Abstractions;
using System;
using System.Collections.Generic;
using ALVITIA.Pools.Models;
using ALVITIA.Inf.Native.Utilities;
using System.Linq;
using SkiaSharp.Views.Forms;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Newtonsoft.Json;
using ImageSource = Xamarin.Forms.ImageSource;
using ALVITIA.Native.Utilities.Features;
using PoolsMessagingCenterKeys = ALVITIA.Pools.Misc.DKPoolsMessagingCenterKeys;
using PoolsPickSetTypes = ALVITIA.Pools.Misc.PoolsPickSetTypes;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolSummaryCellViewModel : GamingBaseViewModel
    {
        #region PoolState
        /// <summary>
        /// Fixed per instance at construction. The constructor maps Lobby, Upcoming, Live, Recent
        /// and Incomplete to the Is* flags, and SetPoolData uses the state to choose which texts to
        /// compute. Lobby, Incomplete, Upcoming and Picks also get a countdown timer. Values not
        /// named in those switches only receive PoolIcon and PoolName from SetPoolData.
        /// </summary>
        public enum PoolState
        {
            Lobby,
            Upcoming,
            Incomplete,
            Live,
            Recent,
            Picks,
            RecentlyCompleted,
            LiveInGame,
            LiveWeek,
            YourPool,
            MyPool
        }

        /// <summary>
        /// Only EntriesVisible reads this. The pool-based constructors leave it at Cell, the
        /// default first member, while the results constructor defaults to Header.
        /// </summary>
        public enum PresentationMode
        {
            Cell,
            Header
        }
        #endregion

        #region Properties
        #region Pool State

        private PoolState _state;
        /// <summary>
        /// The computed Show* properties and SetPoolData read the _state field directly. Setting
        /// State later does not re-run SetPoolData or refresh those computed values by itself.
        /// </summary>
        public PoolState State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }

        #endregion

        #region Page/Property Sets
        private Color _backgroundColor;
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        /// <summary>
        /// Stays white until the first SetPoolStartTime call picks a countdown or date color.
        /// </summary>
        private Color _poolStartTimeColor = Color.White;
        public Color PoolStartTimeColor
        {
            get => _poolStartTimeColor;
            set => SetProperty(ref _poolStartTimeColor, value);
        }

        private Thickness _margin;
        public Thickness Margin
        {
            get => _margin;
            set => SetProperty(ref _margin, value);
        }

        /// <summary>
        /// Grid placement is set by UpdateCustomIcon. By default the name sits at column 1 spanning
        /// 5 and the prize at column 0 spanning 6. When a custom icon takes the left columns, the
        /// name moves to column 2 with span 4.
        /// </summary>
        private int _poolNameCol;
        public int PoolNameCol
        {
            get => _poolNameCol;
            set => SetProperty(ref _poolNameCol, value);
        }

        private int _poolNameColSpan;
        public int PoolNameColSpan
        {
            get => _poolNameColSpan;
            set => SetProperty(ref _poolNameColSpan, value);
        }

        private int _poolPrizeCol;
        public int PoolPrizeCol
        {
            get => _poolPrizeCol;
            set => SetProperty(ref _poolPrizeCol, value);
        }

        private int _poolPrizeColSpan;
        public int PoolPrizeColSpan
        {
            get => _poolPrizeColSpan;
            set => SetProperty(ref _poolPrizeColSpan, value);
        }
        #endregion

        #region Super Pool
        /// <summary>
        /// UpdateCustomIcon sets this to 4 rows outside Live and Recent and to 2 rows in those
        /// states, and resets SuperPool and SuperPoolImage at the same time.
        /// </summary>
        private int _superPoolRowSpan;
        public int SuperPoolRowSpan
        {
            get => _superPoolRowSpan;
            set => SetProperty(ref _superPoolRowSpan, value);
        }

        private bool _superPool;
        public bool SuperPool
        {
            get => _superPool;
            set => SetProperty(ref _superPool, value);
        }

        private ImageSource _superPoolImage;
        public ImageSource SuperPoolImage
        {
            get => _superPoolImage;
            set => SetProperty(ref _superPoolImage, value);
        }

        #endregion

        #region Commands
        /// <summary>
        /// Each get-only command is assigned in a constructor body. The EntryGroupSet constructor
        /// overwrites PoolCellTapped and MakePicksTapped after the chained constructor has already
        /// built pool-based versions.
        /// </summary>
        public Command PoolCellTapped { get; }
        public Command PoolDetailsTapped { get; }
        public Command EditEntriesTapped { get; }
        public Command AddEntriesTapped { get; }
        public Command MakePicksTapped { get; }
        public Command ShareTapped { get; }
        public Command DeletePoolTapped { get; }
        public Command UpdateUI { get; set; }

        /// <summary>
        /// Only the results constructor creates these two; with the other constructors they stay
        /// null.
        /// </summary>
        public Command ViewEntries { get; }
        public Command ViewStandings { get; }
        #endregion

        #region Private Props
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly ISportCustomizer _sportCustomizer;
        private readonly IPickSetRendering _pickSetRendering;
        /// <summary>
        /// Only the results constructor sets this; it is used in EntrantsRemainingText.
        /// </summary>
        private int _aliveEntriesRemaining;
        private int _totalEntries;
        /// <summary>
        /// The current user's first five results, built as a new list on every read. It is null
        /// when PoolResults is null, which makes SetEntriesData do nothing. The count of five
        /// matches the threshold that AdditionalEntriesVisible uses in SetPoolData.
        /// </summary>
        private List<EntryResults> EntryTopResults => PoolResults?.EntryResultsForCurrentUser.EntryResults.Take(5).ToList();
        /// <summary>
        /// Takes TotalNumberOfEntries from the results when there are any. Otherwise it falls back
        /// to the totalEntries constructor argument, which stays 0 for the pool-based constructors.
        /// </summary>
        private long TotalEntries
        {
            get
            {
                if (PoolResults != null) return PoolResults.EntryResultsForCurrentUser.TotalNumberOfEntries;
                return _totalEntries;
            }
        }

        /// <summary>
        /// The entry and prize formatters read these counts instead of Pool's own fields, so pusher
        /// updates through UpdatePoolData change the display without replacing Pool. Assigning Pool
        /// copies the pool's values back over them.
        /// </summary>
        private double _currentEntryCount;
        private double _currentPrizePool;
        #endregion

        #region Pool Lobby Card Data
        private Pool _pool;
        public Pool Pool
        {
            get
            {
                return _pool;
            }

            set
            {
                // The callback copies the pool's counts, fee, cap and start time into this view
                // model and then recomputes the display. The token flags are refreshed only for
                // Lobby or Picks, so IsLobby must be set before Pool is first assigned, as the
                // constructor does.
                SetProperty(ref _pool, value, nameof(Pool), () =>
                {
                    CurrentEntryCount = Pool.CurrentEntryCount;
                    CurrentPrizePool = Pool.CurrentPrizePool;
                    CanPrizePoolGrow = Pool.CanPrizePoolGrow;
                    PoolStartTimeDateTime = Pool.PoolStartTime;
                    PoolEntryFee = Pool.EntryFee;
                    MaxTotalEntries = Pool.MaxTotalEntries;
                    if (IsLobby || _state == PoolState.Picks)
                    {
                        // Missing entry options count as being unable to enter with either kind of
                        // token.
                        CanEnterWithAtomicPoolToken = Pool.CurrentUserEntryOptions?.CanEnterWithAtomicPoolToken ?? false;
                        CanEnterWithGeneralPoolsTokens = Pool.CurrentUserEntryOptions?.CanEnterWithGeneralPoolsTokens ?? false;
                    }

                    OnPoolUpdated();
                });
            }
        }

        private PoolResults _poolResults;
        public PoolResults PoolResults
        {
            get
            {
                return _poolResults ?? default;
            }
            set
            {
                // New results recompute the display; for Live and Recent states that rebuilds the
                // entry texts and the entries stack.
                SetProperty(ref _poolResults, value, nameof(PoolResults), () =>
                {
                    OnPoolUpdated();
                });
            }
        }

        private string _poolKey;
        public string PoolKey
        {
            get => _poolKey;
            set => SetProperty(ref _poolKey, value);
        }

        private string _poolIcon;
        public string PoolIcon
        {
            get => _poolIcon;
            private set => SetProperty(ref _poolIcon, value);
        }

        private string _poolName;
        [TrackProperty("PoolName")]
        public string PoolName
        {
            get => _poolName;
            set => SetProperty(ref _poolName, value);
        }

        private string _poolEntry;
        public string PoolEntry
        {
            get => _poolEntry;
            set => SetProperty(ref _poolEntry, value);
        }

        private double _poolEntryFee;
        public double PoolEntryFee
        {
            get => _poolEntryFee;
            set => SetProperty(ref _poolEntryFee, value);
        }

        private string _poolPrize;
        public string PoolPrize
        {
            get => _poolPrize;
            set => SetProperty(ref _poolPrize, value);
        }

        private string _poolStartTime;
        public string PoolStartTime
        {
            get => _poolStartTime;
            set => SetProperty(ref _poolStartTime, value);
        }

        private bool _isLive;
        public bool IsLive
        {
            get => _isLive;
            set => SetProperty(ref _isLive, value);
        }

        private bool _isLobby;
        public bool IsLobby
        {
            get => _isLobby;
            set => SetProperty(ref _isLobby, value);
        }

        private bool _isUpcoming;
        public bool IsUpcoming
        {
            get => _isUpcoming;
            set => SetProperty(ref _isUpcoming, value);
        }

        private bool _isRecent;
        public bool IsRecent
        {
            get => _isRecent;
            set => SetProperty(ref _isRecent, value);
        }

        private bool _isIncomplete;
        public bool IsIncomplete
        {
            get => _isIncomplete;
            set => SetProperty(ref _isIncomplete, value);
        }

        /// <summary>
        /// Computed from the backing fields on each read. Upcoming actions and reserve-seat actions
        /// split on _isReservation, and neither shows for an incomplete pool.
        /// </summary>
        public bool ShowUpcomingActions
        {
            get
            {
                return _isUpcoming && !_isReservation && !_isIncomplete &&
                       (_state == PoolState.Lobby || _state == PoolState.Upcoming);
            }
        }

        public bool ShowReserveSeatActions
        {
            get
            {
                return _isUpcoming && _isReservation && !_isIncomplete &&
                       ((_state == PoolState.Lobby || _state == PoolState.Upcoming));
            }
        }

        public bool ShowIncompleteActions
        {
            get
            {
                // Needs both the flag and the Incomplete state, which the constructor always sets
                // together.
                return _isIncomplete && _state == PoolState.Incomplete;
            }
        }

        private bool _isReservation;
        public bool IsReservation
        {
            get => _isReservation;
            // Stores the flag and then re-runs UpdateReservationsMode, which reads Pool, so Pool
            // must already be assigned. The EntryGroupSet constructor sets this only after the
            // chained constructor has assigned Pool.
            set
            {
                SetProperty(ref _isReservation, value);
                UpdateReservationsMode();
            }
        }

        private bool _canMakePicks;
        public bool CanMakePicks
        {
            get => _canMakePicks;
            set => SetProperty(ref _canMakePicks, value);
        }

        private bool _additionalEntriesVisible;
        public bool AdditionalEntriesVisible
        {
            get => _additionalEntriesVisible;
            set => SetProperty(ref _additionalEntriesVisible, value);
        }

        private bool _editEntryButtonDisabled;
        public bool EditEntryButtonDisabled
        {
            get => _editEntryButtonDisabled;
            set => SetProperty(ref _editEntryButtonDisabled, value);
        }

        private bool _addEntryButtonDisabled;
        public bool AddEntryButtonDisabled
        {
            get => _addEntryButtonDisabled;
            set => SetProperty(ref _addEntryButtonDisabled, value);
        }

        private bool _showViewStandings;
        public bool ShowViewStandings
        {
            get => _showViewStandings;
            set => SetProperty(ref _showViewStandings, value);
        }

        private bool _showEntrantsRemaining;
        /// <summary>
        /// Read-only binding; its value comes only from the results constructor.
        /// </summary>
        public bool ShowEntrantsRemaining => _showEntrantsRemaining;

        private bool _poolsIconFamily;
        public bool PoolsIconFamily
        {
            get => _poolsIconFamily;
            set => SetProperty(ref _poolsIconFamily, value);
        }

        private bool _dKIconFamily;
        public bool DKIconFamily
        {
            get => _dKIconFamily;
            set => SetProperty(ref _dKIconFamily, value);
        }

        private bool _hasScoringNotYetStarted;
        public bool HasScoringNotYetStarted
        {
            get => _hasScoringNotYetStarted;
            set => SetProperty(ref _hasScoringNotYetStarted, value);
        }
        /// <summary>
        /// True when the pool-based constructor received a cell command. It decides whether the
        /// details modal gets the go-to-pools command.
        /// </summary>
        private bool _isLobbyCell;
        private PresentationMode _presentationMode;

        /// <summary>
        /// The prize shows in the four pre-start states: Lobby, Upcoming, Incomplete and Picks.
        /// </summary>
        public bool ShowPrize => _state == PoolState.Lobby || _state == PoolState.Upcoming || _state == PoolState.Incomplete ||
                                 _state == PoolState.Picks;

        /// <summary>
        /// The entries list shows only for Live or Recent pools presented as a Cell.
        /// </summary>
        public bool EntriesVisible => (_state == PoolState.Live || _state == PoolState.Recent) && _presentationMode == PresentationMode.Cell;

        public double CurrentEntryCount
        {
            get => _currentEntryCount;
            set => SetProperty(ref _currentEntryCount, value);
        }

        private long? _maxTotalEntries;
        public long? MaxTotalEntries
        {
            get => _maxTotalEntries;
            set => SetProperty(ref _maxTotalEntries,value);
        }

        public double CurrentPrizePool
        {
            get => _currentPrizePool;
            set => SetProperty(ref _currentPrizePool, value);
        }

        /// <summary>
        /// The Pool setter copies these from Pool without change notification. getPoolPrize reads
        /// Pool.CanPrizePoolGrow directly instead.
        /// </summary>
        public bool CanPrizePoolGrow { get; set; }

        public DateTime? PoolStartTimeDateTime { get; set; }

        #endregion

        #region SM08: Visibility and enabled state settings

        private bool _canEnterWithAtomicPoolToken;
        public bool CanEnterWithAtomicPoolToken
        {
            get => _canEnterWithAtomicPoolToken;
            set => SetProperty(ref _canEnterWithAtomicPoolToken, value);
        }

        private bool _canEnterWithGeneralPoolsTokens;
        public bool CanEnterWithGeneralPoolsTokens
        {
            get => _canEnterWithGeneralPoolsTokens;
            set => SetProperty(ref _canEnterWithGeneralPoolsTokens, value);
        }

        private bool _enteredEntriesVisible;
        public bool EnteredEntriesVisible
        {
            get => _enteredEntriesVisible;
            set => SetProperty(ref _enteredEntriesVisible, value);
        }

        private string _currentUserEntryCount;
        public string CurrentUserEntryCount
        {
            get => _currentUserEntryCount;
            set => SetProperty(ref _currentUserEntryCount, value);
        }

        #endregion

        #region Text
        private string _multiEntryText;
        public string MultiEntryText
        {
            get => _multiEntryText;
            set => SetProperty(ref _multiEntryText, value);
        }

        private string _editEntryText;
        public string EditEntryText
        {
            get => _editEntryText;
            set => SetProperty(ref _editEntryText, value);
        }

        private string _entriesText;
        public string EntriesText
        {
            get => _entriesText;
            set => SetProperty(ref _entriesText, value);
        }

        private string _entrantsRemainingText;
        public string EntrantsRemainingText
        {
            get => _entrantsRemainingText;
            set => SetProperty(ref _entrantsRemainingText, value);
        }

        private string _addEntryButtonText;
        public string AddEntryButtonText
        {
            get => _addEntryButtonText;
            set => SetProperty(ref _addEntryButtonText, value);
        }

        private string _makePicksText;
        public string MakePicksText
        {
            get => _makePicksText;
            set => SetProperty(ref _makePicksText, value);
        }

        private string _showAllEntriesText;

        public string ShowAllEntriesText
        {
            get
            {
                return _showAllEntriesText;
            }
            private set
            {
                SetProperty(ref _showAllEntriesText, value);
            }
        }

        private string _reservedMessaging;
        public string ReservedMessaging
        {
            get => _reservedMessaging;
            set => SetProperty(ref _reservedMessaging, value);
        }

        private string _customIconSource;
        public string CustomIconSource
        {
            get => _customIconSource;
            set => SetProperty(ref _customIconSource, value);
        }

        private bool _poolsIconImageVisible;
        public bool PoolsIconImageVisible
        {
            get => _poolsIconImageVisible;
            set => SetProperty(ref _poolsIconImageVisible, value);
        }

        private ImageSource _poolIconSource;
        public ImageSource PoolIconSource
        {
            get => _poolIconSource;
            set => SetProperty(ref _poolIconSource, value);
        }
        #endregion

        #region EntriesResults
        private StackLayout _entriesStack;
        /// <summary>
        /// SetEntriesData fills this layout with a divider, the standings bar and the entry views.
        /// Assigning it does not fill it; SetEntriesData has to run after the assignment.
        /// </summary>
        public StackLayout EntriesStack
        {
            get => _entriesStack;
            set => SetProperty(ref _entriesStack, value);
        }

        private decimal _nonPayoutThresholdPercentile;
        /// <summary>
        /// Defaults to 100 in the results constructor when the results have no summary.
        /// </summary>
        public decimal NonPayoutThresholdPercentile
        {
            get => _nonPayoutThresholdPercentile;
            set => SetProperty(ref _nonPayoutThresholdPercentile, value);
        }

        #endregion

        #region Adaptive AS08: Pools Pool state container

        private StackLayout _poolEntryFeeStack;
        public StackLayout PoolEntryFeeStack
        {
            get => _poolEntryFeeStack;
            set => SetProperty(ref _poolEntryFeeStack, value);
        }

        private StackLayout _poolEntryCountStack;
        public StackLayout PoolEntryCountStack
        {
            get => _poolEntryCountStack;
            set => SetProperty(ref _poolEntryCountStack, value);
        }
        
        private StackLayout _poolPrizeStack;
        public StackLayout PoolPrizeStack
        {
            get => _poolPrizeStack;
            set => SetProperty(ref _poolPrizeStack, value);
        }

        #endregion
        #endregion

        /// <summary>
        /// Set from PickSetTypeIdType.FromPool in the pool-based constructor, then overwritten by a
        /// plain cast in the results constructor. SetEntriesData uses it to choose the entry view
        /// type.
        /// </summary>
        private PoolsPickSetTypes _pickSetType;
        /// <summary>
        /// Created only at the end of the pool-based constructor for pre-start states, and null
        /// otherwise. SetPoolStartTime disposes it once the start is more than a day away; ClearMe
        /// disposes it at teardown.
        /// </summary>
        private readonly System.Timers.Timer _timer;
        #region Public Initializers
        /// <summary>
        /// Builds the cell from an entry group by chaining with no cell command. That leaves the
        /// chained PoolCellTapped and MakePicksTapped wrapping nothing, so they are replaced here
        /// with versions that pass the whole EntryGroupSet. Because no cell command reaches the
        /// chained constructor, the details modal opens without a go-to-pools command.
        /// </summary>
        public PoolSummaryCellViewModel(
            IGamingNavigationContext navigationContext,
            IGamingNetworkEngine gamingNetworkEngine,
            ISportCustomizer sportCustomizer,
            IPickSetRendering pickSetRendering,
            PoolState poolState,
            EntryGroupSet entryGroupSet,
            Command poolCellTapped,
            Command editEntry,
            Command addEntry,
            Command share,
            Command makePicks) :
            this(
                navigationContext,
                gamingNetworkEngine,
                sportCustomizer,
                pickSetRendering,
                poolState,
                entryGroupSet.PoolDetails,
                null,
                editEntry,
                addEntry,
                share)
        {
            PoolCellTapped = new Command(() =>
            {
                poolCellTapped?.Execute(entryGroupSet);
            });
            MakePicksTapped = new Command(() =>
            {
                if (CanMakePicks)
                {
                    makePicks?.Execute(entryGroupSet);
                }
            });
            // The pool counts as a reservation when any of its entry groups is one; missing
            // details or groups give false. The setter also re-runs UpdateReservationsMode.
            IsReservation = entryGroupSet.EntryDetails?.EntryGroups?.Any(eg => eg.IsReservation) ?? false;
            // Sets the add and edit button state and text from the user's entry total.
            SetEntryData(entryGroupSet.EntryDetails);
            UpdateCustomIcon();
        }

        public PoolSummaryCellViewModel(
            IGamingNavigationContext navigationContext, 
            IGamingNetworkEngine gamingNetworkEngine,
            ISportCustomizer sportCustomizer,
            IPickSetRendering pickSetRendering,
            PoolState poolState,
            Pool pool,
            Command poolCellTapped,
            Command editEntry = null,
            Command addEntry = null,
            Command share = null,
            Command makePicks = null,
            Command delete = null)
        {
            _navigationContext = navigationContext;
            _gamingNetworkEngine = gamingNetworkEngine;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            // A supplied cell command marks this as a lobby cell, which later adds a return path
            // from the details modal.
            _isLobbyCell = poolCellTapped != null;
            _pickSetType = PickSetTypeIdType.FromPool(pool);
            _state = poolState;
            // The flags are reset and then set before Pool is assigned, because the Pool setter
            // reads IsLobby when it decides whether to copy the token options.
            IsLobby = false;
            IsUpcoming = false;
            IsLive = false;
            IsIncomplete = false;
            switch (poolState)
            {
                case PoolState.Lobby:
                    IsLobby = true;
                    break;
                case PoolState.Upcoming:
                    IsUpcoming = true;
                    break;
                case PoolState.Live:
                    IsLive = true;
                    break;
                case PoolState.Recent:
                    IsRecent = true;
                    break;
                case PoolState.Incomplete:
                    IsIncomplete = true;
                    break;
            }

            // This first assignment runs the whole display pass through OnPoolUpdated and
            // SetPoolData.
            Pool = pool;

            // Picks cells sit transparent and flush, while other states get the arena background
            // and 16-unit side margins.
            BackgroundColor = poolState == PoolState.Picks
                ? Color.Transparent
                : ArenaColors.Get(ColorName.ArenaBg, 900);
            Margin = poolState == PoolState.Picks ? new Thickness(0) : new Thickness(16, 0);

            // Wraps the cell command so it receives whatever Pool holds at tap time, not the
            // constructor argument.
            if (PoolCellTapped == null)
            {
                PoolCellTapped = new Command(() =>
                {
                    poolCellTapped?.Execute(Pool);
                });
            }

            // Closes the details modal first, then runs the cell command with the pool given to
            // this constructor.
            var goToPoolsCommand = new Command(async () =>
            {
                await _navigationContext.PopModalAsync();
                poolCellTapped?.Execute(pool);
            });

            // Resolves the lobby API client at tap time, builds the details modal with its close
            // option, pushes it, and then records a load tracking event. The close toolbar item
            // gets the accessibility name "Close".
            Action showPoolDetails = async () =>
            {
                var fetcher = PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();
                var command = _isLobbyCell ? goToPoolsCommand: null;
                var nav = new CloseOptionNavigationPage(new PoolDetailsModal
                {
                    BindingContext = new PoolDetailsViewModal(_navigationContext, fetcher, _pickSetRendering, pool.PoolKey, command)
                }, navigationContext, (Color)Application.Current.Resources["TOP_BAR"])
                {
                    BarTextColor = Color.White
                };
                AutomationProperties.SetName(nav.ToolbarItems.FirstOrDefault(), "Close");
                await _navigationContext.PushModalAsync(nav);

                var trackEvent = TrackingUtility.CreateTrackParameters(
                    "load",
                    "pools_cell",
                    "pools_details",
                    null,
                    pool?.EventCategoryName);

                Tracker?.TrackEvent("pools", trackEvent);
            };

            // Hands showPoolDetails to the gated-action utility under the "PoolsViewDetailsFlow"
            // name instead of running it directly.
            PoolDetailsTapped = new Command(async () =>
            {
                await ALVITIA.Gaming.App.DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(showPoolDetails, "PoolsViewDetailsFlow");
            });

            // UpdateReservationsMode disables editing while an upcoming pool is in reservations
            // mode; taps during that time do nothing.
            EditEntriesTapped = new Command(() =>
            {
                if (editEntry != null)
                {
                    if (!EditEntryButtonDisabled)
                    {
                        editEntry?.Execute(Pool);
                    }
                }
            });

            // SetEntryData disables adding once the user's entries reach MaxEntriesPerUser.
            AddEntriesTapped = new Command(() =>
            {
                if (!AddEntryButtonDisabled)
                {
                    addEntry?.Execute(Pool);
                }
            });

            // CanMakePicks is false while the pool is in reservations mode, so taps are ignored
            // then.
            MakePicksTapped = new Command(() =>
            {
                if (CanMakePicks)
                {
                    makePicks?.Execute(Pool);
                }
            });

            // Records the share click before running the share command; with no share command
            // nothing happens.
            ShareTapped = new Command(() => {
                if (share != null)
                {
                    var trackEvent = TrackingUtility.CreateTrackParameters(
                        "click",
                        "pools_cell",
                        null,
                        "share_pool",
                        Pool?.EventCategoryName);

                    Tracker?.TrackEvent("pools", trackEvent);

                    share.Execute(Pool);
                }
            }) ;

            // The delete command receives only the pool key.
            DeletePoolTapped = new Command(() => {
                delete?.Execute(Pool.PoolKey);
            });

            // Lobby pusher updates are subscribed only when the feature flag is on. ClearMe or the
            // finalizer removes the subscription.
            if (FeatureManager.IsPoolsLobbyPusherEnabled())
            {
                SafeMessagingCenter.Subscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, PoolsMessagingCenterKeys.LobbyMessage.ToString(), LobbyUpdateReceived);
            }

            // Picks one of the two icon font families for the sport. A non-empty alternate image
            // below then hides both font families, and UpdateCustomIcon after it can override
            // everything with a custom icon.
            var sportingEvent = DKPoolsSportingEventType.FromLong(Pool.EventCategoryId);
            if (_sportCustomizer.UseDKFontForLobbyCell(sportingEvent))
            {
                DKIconFamily = true;
                PoolsIconFamily = false;
            }
            else
            {
                DKIconFamily = false;
                PoolsIconFamily = true;
            }

            var alternateIconSource = _sportCustomizer.GetAlternatePoolIconImage(sportingEvent);
            if (alternateIconSource != "")
            {
                PoolsIconImageVisible = true;
                DKIconFamily = false;
                PoolsIconFamily = false;
                PoolIconSource = ImageUtility.ImageFromLocalResource(alternateIconSource, ImageDirectory.Misc);
            }

            UpdateCustomIcon();
            // Pre-start states get a countdown that refreshes PoolStartTime every second.
            switch (poolState)
            {
                case PoolState.Lobby:
                case PoolState.Incomplete:
                case PoolState.Upcoming:
                case PoolState.Picks:
                    _timer = CreateCountdownTimer();
                    break;
            }
        }

        /// <summary>
        /// Removes the messaging subscription if ClearMe was not called first.
        /// </summary>
        ~PoolSummaryCellViewModel()
        {
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, PoolsMessagingCenterKeys.LobbyMessage.ToString());
        }

        /// <summary>
        /// Ticks every 1000 ms, repeats, and starts immediately. Elapsed fires on a thread-pool
        /// thread, which is why OnTimedEvent moves SetPoolStartTime onto the main thread.
        /// </summary>
        private System.Timers.Timer CreateCountdownTimer()
        {
            var cTimer = new System.Timers.Timer(1000);
            cTimer.Elapsed += OnTimedEvent;
            cTimer.AutoReset = true;
            cTimer.Enabled = true;
            return cTimer;
        }

        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e) => Device.BeginInvokeOnMainThread(SetPoolStartTime);

        /// <summary>
        /// Builds a header or cell for a pool that has results by chaining with no commands, then
        /// stores the live-view counts and the results and recomputes. PoolDetailsTapped is
        /// replaced by a version that opens the details modal directly, without gating and without
        /// a go-to-pools command. ViewEntries and ViewStandings pass the PoolResults given here.
        /// </summary>
        public PoolSummaryCellViewModel(
            IGamingNavigationContext navigationContext,
            IGamingNetworkEngine gamingNetworkEngine,
            ISportCustomizer sportCustomizer,
            IPickSetRendering pickSetRendering,
            PoolState poolState,
            Pool poolDetails,
            PoolResults poolResults,
            bool isLive,
            Command viewEntries = null,
            Command viewStandings = null,
            PresentationMode presentationMode = PresentationMode.Header,
            bool showViewStandings = false,
            int totalEntries = 0,
            int aliveEntriesRemaining = 0,
            bool showEntrantsRemaining = false) :
            this(
                navigationContext,
                gamingNetworkEngine,
                sportCustomizer,
                pickSetRendering,
                poolState,
                poolDetails,
                null,
                null,
                null,
                null,
                null)
        {
            _presentationMode = presentationMode;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            // This writes the field directly. Assigning PoolResults below runs OnPoolUpdated,
            // which sets IsLive again from the pool start time.
            _isLive = isLive;
            _navigationContext = navigationContext;
            _showViewStandings = showViewStandings;
            _totalEntries = totalEntries;
            _aliveEntriesRemaining = aliveEntriesRemaining;
            _showEntrantsRemaining = showEntrantsRemaining;
            // This assignment runs OnPoolUpdated before the scoring flag, threshold and key are
            // set, so SetPoolData is called once more after them.
            PoolResults = poolResults;
            HasScoringNotYetStarted = poolResults?.PoolResultsSummary?.HasScoringNotYetStarted ?? false;
            NonPayoutThresholdPercentile = poolResults?.PoolResultsSummary?.NonPayoutThresholdPercentile ?? 100;
            _poolKey = poolDetails.PoolKey;
            SetPoolData();
            // Set after that SetPoolData call, so any entry views built during it used the
            // FromPool value.
            _pickSetType = (PoolsPickSetTypes) poolDetails.PickSetTypeId;

            PoolDetailsTapped = new Command(async () =>
            {
                var fetcher = PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();
                var nav = new CloseOptionNavigationPage(new PoolDetailsModal
                {
                    BindingContext = new PoolDetailsViewModal(_navigationContext, fetcher, _pickSetRendering, poolDetails.PoolKey, null)
                }, navigationContext, (Color)Application.Current.Resources["TOP_BAR"])
                {
                    BarTextColor = Color.White
                };
                AutomationProperties.SetName(nav.ToolbarItems.FirstOrDefault(), "Close");
                await _navigationContext.PushModalAsync(nav);

                var trackEvent = TrackingUtility.CreateTrackParameters(
                    "load",
                    "pools_cell",
                    "pools_details",
                    null,
                    poolDetails?.EventCategoryName);

                Tracker?.TrackEvent("pools", trackEvent);
            });

            ViewEntries = new Command(() =>
            {
                viewEntries?.Execute(poolResults);
            });

            ViewStandings = new Command(() =>
            {
                viewStandings?.Execute(poolResults);
            });

            var sportingEvent = DKPoolsSportingEventType.FromLong(poolDetails.EventCategoryId);
            if (_sportCustomizer.UseDKFontForLobbyCell(sportingEvent))
            {
                DKIconFamily = true;
                PoolsIconFamily = false;
            }
            else
            {
                DKIconFamily = false;
                PoolsIconFamily = true;
            }
            // Same override order as in the chained constructor: a non-empty alternate image hides
            // both font families, and UpdateCustomIcon runs last.
            var alternateIconSource = _sportCustomizer.GetAlternatePoolIconImage(sportingEvent);
            if (alternateIconSource != "")
            {
                PoolsIconImageVisible = true;
                DKIconFamily = false;
                PoolsIconFamily = false;
                PoolIconSource = ImageUtility.ImageFromLocalResource(alternateIconSource, ImageDirectory.Misc);
            }

            UpdateCustomIcon();
        }
        #endregion

        #region Methods
        /// <summary>
        /// IsLive becomes true once the current UTC time reaches PoolStartTime. DateTime.CompareTo
        /// compares ticks only, so the start time is treated as UTC whatever its Kind.
        /// </summary>
        public void OnPoolUpdated()
        {
            IsLive = DateTime.UtcNow.CompareTo(Pool.PoolStartTime) >= 0;
            SetPoolData();
        }

        /// <summary>
        /// Explicit teardown. Afterwards the countdown no longer updates PoolStartTime, and lobby
        /// pusher messages no longer reach this instance.
        /// </summary>
        public void ClearMe()
        {
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, PoolsMessagingCenterKeys.LobbyMessage.ToString());
            _timer?.Stop();
            _timer?.Dispose();
        }

        /// <summary>
        /// Every state gets the icon and name. Pre-start states get the entry, prize and countdown
        /// display, and Lobby also gets the user's entry badge. Live and Recent get the entry
        /// summary texts and a rebuilt entries stack.
        /// </summary>
        private void SetPoolData()
        {
            var sportingEvent = DKPoolsSportingEventType.FromLong(Pool.EventCategoryId);
            PoolIcon = _sportCustomizer.GetEventTextIcon(sportingEvent);
            PoolName = Pool.Name;
            switch (_state)
            {
                case PoolState.Upcoming:
                case PoolState.Incomplete:
                case PoolState.Picks:
                    SetPoolDisplay();
                    break;
                case PoolState.Lobby:
                    SetPoolDisplay();
                    ShowCurrentUserEntryCount();
                    break;
                case PoolState.Live:
                case PoolState.Recent:
                    EntriesText = getEntriesText();
                    // For example, 12 alive entries in a pool of 150 gives "12/150 Entrants
                    // Remaining".
                    EntrantsRemainingText = $"{_aliveEntriesRemaining}/{_currentEntryCount} Entrants Remaining";
                    ShowAllEntriesText = $"Show all {TotalEntries} entries";
                    // With 8 total entries this reads "Show all 8 entries" and turns the link on,
                    // because only five entries are rendered.
                    AdditionalEntriesVisible = TotalEntries > 5;
                    SetEntriesData();
                    break;
            }
        }

        /// <summary>
        /// Resets the grid layout and super-pool fields to their defaults before the custom-icon
        /// check, so a later call without a custom icon goes back to the plain layout.
        /// </summary>
        private void UpdateCustomIcon()
        {
            PoolNameCol = 1;
            PoolNameColSpan = 5;
            PoolPrizeCol = 0;
            PoolPrizeColSpan = 6;
            SuperPoolRowSpan = _state != PoolState.Live && _state != PoolState.Recent ? 4 : 2;
            SuperPool = false;
            SuperPoolImage = default;

            // Needs a non-null Pool with a non-null CustomIconFileName and a network engine. The
            // icon location is built from the sportsbook base URI, and the custom icon hides every
            // other icon choice.
            if (Pool is { CustomIconFileName: { } } && _gamingNetworkEngine != null)
            {
                var env = _gamingNetworkEngine.SportsbookBase.BaseUri.ToString();
                PoolsIconImageVisible = false;
                DKIconFamily = false;
                PoolsIconFamily = false;
                PoolNameCol = 2;
                PoolNameColSpan = 4;
                // Live and Recent keep the prize full width at column 0 span 6; other states shift
                // it to column 2 span 4 next to the icon.
                PoolPrizeCol = (_state == PoolState.Live || _state == PoolState.Recent) ? 0 : 2;
                PoolPrizeColSpan = (_state == PoolState.Live || _state == PoolState.Recent) ? 6 : 4;

                CustomIconSource = ImageUtility.GetCustomPoolIcon(_gamingNetworkEngine, env, Pool.CustomIconFileName);
            }
        }

        #region Secondary Methods
        /// <summary>
        /// For example, MaxEntriesPerUser 3 gives "Entries (Max: 3)", and no limit gives "Entries".
        /// The start time and reservation texts are refreshed in the same pass.
        /// </summary>
        private void SetPoolDisplay()
        {
            PoolEntry = getEntries();
            PoolPrize = getPoolPrize();
            MultiEntryText = Pool.MaxEntriesPerUser.HasValue
                ? "Entries (Max: " + Pool.MaxEntriesPerUser + ")" : "Entries";
            SetPoolStartTime();
            UpdateReservationsMode();
        }

        private void ShowCurrentUserEntryCount()
        {
            // Zero entries hide the badge, one shows "Entered", and three show "Entered (3x)".
            if (Pool.CurrentUserEntryCount < 1)
            {
                EnteredEntriesVisible = false;
                return;
            }

            EnteredEntriesVisible = true;
            CurrentUserEntryCount = Pool.CurrentUserEntryCount > 1
                ? $"Entered ({Pool.CurrentUserEntryCount}x)"
                : "Entered";
        }
        #endregion

        #region - Timer Events -
        /// <summary>
        /// Runs on the UI thread for every timer tick, as well as from SetPoolDisplay.
        /// </summary>
        private void SetPoolStartTime()
        {
            // Example: a start 2h 5m 30s away falls in the first branch. Midnight of the start
            // date plus that difference formats as "02:05:30", and once the start has passed the
            // label reads "LIVE".
            var startTime = Pool.PoolStartTime;
            var difference = startTime - DateTime.UtcNow;

            if (difference.TotalHours <= 24)
            {
                var current = DateTime.UtcNow;
                var poolStartTimeDate = new DateTime(startTime.Year, startTime.Month, startTime.Day);
                PoolStartTime = current.CompareTo(startTime) < 0
                    ? poolStartTimeDate.Add(difference).ToString("HH':'mm':'ss")
                    : "LIVE";
                // TimeSpan.Hours is the hours component, so the color switches to Secondary in the
                // last hour before the start and also after it, when the difference is negative.
                PoolStartTimeColor = difference.Hours < 1 ? ArenaColors.Get(ColorName.Secondary, 400) : ArenaColors.Get(ColorName.Primary, 400);
            }
            else
            {
                // More than 24 hours away, a formatted date is shown in upper case and the
                // countdown timer is stopped and disposed for good.
                PoolStartTime = EntryTimeDateFormatting.FormatEntryDate(Pool.PoolStartTime, IsLive).ToUpper();
                PoolStartTimeColor = ArenaColors.Get(ColorName.TextHigh);
                if (_timer != null)
                {
                    _timer.Stop();
                    _timer.Dispose();
                }
            }
        }
        #endregion
        private string getEntries()
        {
            // A pool without a total cap passes a null maximum to the formatter.
            return EntryFormatter.FormatEntryData(_currentEntryCount, Pool.MaxTotalEntries.HasValue ? Pool.MaxTotalEntries.Value : (double?)null);
        }

        private string getPoolPrize()
        {
            // Uses the stored prize amount, which pusher updates may have changed, with the pool's
            // growth flag and start time.
            return AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(_currentPrizePool, Pool.CanPrizePoolGrow, Pool.PoolStartTime);
        }

        private string getEntriesText()
        {
            // Zero entries give an empty label. Three entries give "3x Entry: " followed by the
            // formatted fee.
            if(TotalEntries == 0)
            {
                return "";
            }
            else
            {
                return TotalEntries.ToString() + "x Entry: " + AbbreviatedCurrencyFormatter.FormatEntryFee(Pool.EntryFee);
            }
        }

        private void UpdateReservationsMode()
        {
            // Picks are blocked while the pool is in reservations mode and allowed otherwise.
            if (Pool.ReservationsMode)
            {
                CanMakePicks = false;
                MakePicksText = "Picks not available yet";
            }
            else
            {
                CanMakePicks = true;
                MakePicksText = "Make Picks";
            }

            // ReservedMessaging is set only in the two cases below, so in any other case it keeps
            // its previous value.
            if (Pool.ReservationsMode && IsUpcoming)
            {
                ReservedMessaging = Pool.PickItemsPostingTimeMessage;
            }

            // A reserved seat whose pool has left reservations mode is told that its pick items
            // are posted, worded by pick set type.
            if (!Pool.ReservationsMode && IsReservation)
            {
                switch ((PoolsPickSetTypes)Pool.PickSetTypeId)
                {
                    case PoolsPickSetTypes.Props:
                        ReservedMessaging = $"Questions have been posted. Make your picks now!";
                        break;
                    case PoolsPickSetTypes.GenericBrackets:
                        ReservedMessaging = $"Matchups have been posted. Make your picks now!";
                        break;

                    default:
                        ReservedMessaging = $"Games have been posted. Make your picks now!";
                        break;
                }
            }

            // Editing is disabled only for an upcoming pool that is still in reservations mode.
            EditEntryButtonDisabled = (Pool.ReservationsMode && IsUpcoming);
        }

        private void UpdateAddEntryButton(bool enable)
        {
            // Disabling also swaps the label to "Max Entered".
            AddEntryButtonDisabled = !enable;
            AddEntryButtonText = enable ? "Add Entry" : "Max Entered";
        }
        
        public void SetEntryData(EntryDetails entryDetails)
        {
            // Example: with a limit of 3, a total of 3 disables adding; with no limit, or null
            // details counted as 0 entries, adding stays enabled. Null details also leave the edit
            // label as "Edit ()".
            UpdateAddEntryButton(!(Pool.MaxEntriesPerUser.HasValue && (entryDetails?.TotalNumberOfEntries ?? 0) >= Pool.MaxEntriesPerUser));
            EditEntryText = $"Edit ({entryDetails?.TotalNumberOfEntries})";
        }
        
        /// <summary>
        /// Does nothing until both EntriesStack and the results are available. It then clears the
        /// stack and rebuilds it from scratch, so repeated calls replace the views rather than
        /// appending to them.
        /// </summary>
        public void SetEntriesData()
        {
            if (EntriesStack != null && EntryTopResults != null)
            {
                EntriesStack.Children.Clear();
                #region Standings Bar
                var line = new BoxView { BackgroundColor = Color.FromHex("#2A2A2A"), HorizontalOptions = LayoutOptions.FillAndExpand, HeightRequest = 1, Margin = new Thickness(8)};
                EntriesStack.Children.Add(line);
                // The standings bar gets every result for the current user, not only the top five,
                // and a flag for generic bracket pools.
                EntriesStack.Children.Add(new StandingsBarView(HasScoringNotYetStarted, NonPayoutThresholdPercentile,
                    PoolResults?.EntryResultsForCurrentUser.EntryResults.ToList(), Pool.PickSetTypeId == (long)PoolsPickSetTypes.GenericBrackets));
                #endregion

                // Labels the rendered entries "Entry 1" through at most "Entry 5".
                var entryCount = 1;
                var entryDetailStack = new StackLayout { Padding = new Thickness(6, 0, 6, 0) };

                // Brackets and generic brackets use their own views and winner outcomes; every
                // other pick set type uses the standard entry view.
                EntryTopResults.ForEach(entry =>
                {
                    if (_pickSetType == PoolsPickSetTypes.Brackets)
                    {
                        var bracketView = new LivePoolSummaryEntryDetailBracketsView
                        {
                            BindingContext = new LivePoolSummaryEntryDetailViewModel(
                                $"Entry {entryCount}",
                                entry,
                                _pickSetType,
                                entry.WinnerPickItemOutcome,
                                true,
                                _pickSetType
                            )
                        };

                        entryDetailStack.Children.Add(bracketView);
                    }
                    else if (_pickSetType == PoolsPickSetTypes.GenericBrackets)
                    {
                        var genericBracketView = new LivePoolSummaryEntryDetailGenericBracketsView
                        {
                            BindingContext = new LivePoolSummaryEntryDetailViewModel(
                                $"Entry {entryCount}",
                                entry,
                                _pickSetType,
                                entry.GenericBracketWinnerPickItemOutcome,
                                true,
                                _pickSetType
                            )
                        };

                        entryDetailStack.Children.Add(genericBracketView);
                    }
                    else
                    {
                        var entryView = new LivePoolSummaryEntryDetailView
                        {
                            BindingContext = new LivePoolSummaryEntryDetailViewModel(
                                $"Entry {entryCount}",
                                entry,
                                _pickSetType,
                                entry.WinnerPickItemOutcome,
                                true,
                                _pickSetType
                            )
                        };

                        entryDetailStack.Children.Add(entryView);
                    }

                    entryCount++;
                });

                EntriesStack.Children.Add(entryDetailStack);
            }
        }

        #endregion

        #region Messaging Center Events
        /// <summary>
        /// Handles only messages whose key matches this pool, and only when the prize or entry
        /// count differs.
        /// </summary>
        private void LobbyUpdateReceived(object sender, List<LobbyPusherMessage> lobbyPusherMessages)
        {
            foreach (var lobbyPusherMessage in lobbyPusherMessages)
            {
                if (this.Pool.PoolKey == lobbyPusherMessage.PoolKey)
                {
                    // Compares against a small tolerance because both values are doubles; for
                    // example, 5000 against 5000 counts as unchanged and causes no refresh.
                    bool prizePoolChanged = Math.Abs(_currentPrizePool - lobbyPusherMessage.PrizePool) > 0.0000001;
                    bool entryCountChanged = Math.Abs(_currentEntryCount - lobbyPusherMessage.EntryCount) > 0.0000001;
                    if (prizePoolChanged || entryCountChanged)
                    {
                        UpdatePoolData(lobbyPusherMessage.EntryCount, lobbyPusherMessage.PrizePool, lobbyPusherMessage.OpenForEntry);
                    }
                }
            }
        }

        public void UpdatePoolData(long numEntries, double prizePool, bool openForEntry)
        {
            // Overrides the stored counts and then recomputes the display, which formats these
            // values instead of Pool's own fields.
            CurrentEntryCount = numEntries;
            CurrentPrizePool = prizePool;
            OnPoolUpdated();
        }
        #endregion

        #region UpdateLivePoolData
        public void UpdateLivePoolData(List<EntryGroupUpdate> resultUpdates)
        {
            // Runs on the main thread because the results are changed in place and the entries
            // stack is rebuilt from them.
            Device.BeginInvokeOnMainThread(() =>
            {
                resultUpdates.ForEach(resultUpdate =>
                {
                    resultUpdate.Entries.ForEach(incomingEntry =>
                    {
                        // Matches incoming entries by EntryKey; incoming entries with no match
                        // among the current user's results are ignored.
                        var entryResult = PoolResults?.EntryResultsForCurrentUser?.EntryResults.FirstOrDefault(entry =>
                            entry.EntryKey == incomingEntry.EntryKey);
                        if (entryResult != null)
                        {
                            entryResult.NumberOfCorrectPicks = incomingEntry.NumberOfCorrectPicks;
                            entryResult.NumberOfIncorrectPicks = incomingEntry.NumberOfIncorrectPicks;
                            entryResult.Winnings = (double)incomingEntry.Winnings;
                            entryResult.Rank = incomingEntry.Rank;
                            entryResult.Score = incomingEntry.Score;
                            entryResult.PossiblePointsRemaining = incomingEntry.PossiblePointsRemaining;
                            entryResult.PossiblePicksRemaining = incomingEntry.PossiblePicksRemaining;
                            entryResult.RankPercentile = (double)incomingEntry.RankPercentile;
                        }
                    });
                });

                // Recomputes once after all updates, which for Live and Recent states rebuilds the
                // entries stack from the updated results.
                OnPoolUpdated();
            });
        }
        #endregion
    }
}
