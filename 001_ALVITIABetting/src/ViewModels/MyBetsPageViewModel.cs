/*
 * Shows a user's placed bets in tabs, keeps cashout figures current and lets each bet expand to
 * show its outcomes. GetBetHistory loads the first 13 bets of a tab. It resets the shared paging
 * cursor and the set of bet ids already shown. GetNextBets then appends pages of 50 from that
 * cursor, dropping any bet already shown. Each bet becomes a run of rows: start, optional cashout,
 * outcome rows while expanded, then end. Cashout updates arrive from a pusher client and from two
 * enterprise clients, and are routed to rows of the tab held in _previousSelectedTab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Ident.Native.Authentication;
using IAuthenticationModule = ALVITIA.Ident.Native.Authentication.IAuthenticationModule;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Betting.Api.PusherClient;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.Betting.Api.CashoutPusherClient;
using ALVITIA.Betting.Pages;
using System.Net;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Native.Utilities.Features;
using System.Collections.ObjectModel;

namespace ALVITIA.Betting.ViewModels
{
    public class MyBetsPageViewModel : BaseViewModel
    {
        /// <summary>
        /// The collection the page shows. SetListOfBets swaps in the current tab's own collection,
        /// so this is normally the same instance as _previousSelectedTab.ListOfBets, and edits to
        /// either appear in both.
        /// </summary>
        private RangedObservableCollection2<BetViewModelWrapper> _listOfBets = new RangedObservableCollection2<BetViewModelWrapper>();
        private IAppStorage _appStorage;
        private IBookieApiClient _apiClient;
        private IWagerApiClient _wagerApiClient;
        private IBettingPermissionsModule _bettingPermissionsModule;
        private OddsType _currentOddsType;
        /// <summary>
        /// Outcome rows for every bet built so far, keyed by BetPlacementKey. They are always
        /// built, even while collapsed, so MyBetsPageViewModel_ExpandBet can insert them later
        /// without rebuilding the bet.
        /// </summary>
        private Dictionary<string, List<BetCenterViewModel>> _expandSections = new Dictionary<string, List<BetCenterViewModel>>();
        private CashoutPusherClient _cashoutPusherClient;
        private IEventPusherClient _pusherClient;
        private IAuthenticationModule _authenticationModule;
        private INavigationContext _navigationContext;
        private IXamarinTracker _tracker;
        private INotEnoughFundsHelper _notEnoughFundsHelper;
        private string _subscriberKey;
        private static long _subscriberCount = 0;
        /// <summary>
        /// Set when a loaded response has a null Bets list. SetEmptyStateLabels then offers the
        /// retry label, and EmptyCommand treats that label as a request to reload.
        /// </summary>
        private bool _didLoadErrorOut = false;
        /// <summary>
        /// Ids of open bets whose first event has ProviderId 2. Only these ids get enterprise
        /// cashout-information updates forwarded in TriggerCashoutInfoEvent. Ids are only ever
        /// added in this class.
        /// </summary>
        private HashSet<string> _betIdsForWagerCashoutUpdates;
        /// <summary>
        /// Ids already turned into rows since the last initial load. GetBetHistory replaces the
        /// set, and RemoveDuplicateBetsAndUpdateBetIdHashSet uses it to drop repeats from later
        /// pages. It is shared by all tabs.
        /// </summary>
        private HashSet<long> _betIdsForBetsBeingDisplayedCurrently;
        /// <summary>
        /// Paging cursor taken from the last response's NextToDate. GetBetHistory resets it to
        /// null, and GetNextBets prefers it over the placed date of the last shown row.
        /// </summary>
        private DateTime? _nextBetHistoryCallStartDate = null;
        private IEnterpriseCashoutInformationClient _enterpriseCashoutInformationClient;
        private readonly IEnterpriseCashoutOperationsClient _enterpriseCashoutOperationsClient;
        /// <summary>
        /// Latest enterprise cashout information keyed by bet id, read when bet view models are
        /// built or refreshed. It stays null until the first successful RetrieveCashoutInformation.
        /// </summary>
        private Dictionary<string, Api.Wager.Contracts.CashOutInformation> _enterpriseCashoutInformationDictionary;
        /// <summary>
        /// Always true, and passed as kambiOnlyMode on every bet-history request.
        /// </summary>
        private readonly bool _onlyKambiBets = true;
        private bool _isRefreshing = false;
        private bool _isEmptyStateVisible = false;
        private bool _isLoadingIndicatorVisible = false;
        private bool _isFooterLoadingIndicatorVisible = false;
        private string _emptyStateLabel;
        private string _emptyStateButtonLabel;

        /// <summary>
        /// Channel name used for both subscribing and unsubscribing the pusher cashout feed, so the
        /// two calls must keep the same value.
        /// </summary>
        private const string CASHOUT_PUSHER_KEY = "bet-history";
        /// <summary>
        /// Bet ids that currently have a messaging subscription for cashout-operation updates. It
        /// is created lazily and pruned in SubscribeOnCashoutOperations.
        /// </summary>
        private List<string> _subscribedOnCashoutOperationsBetIds;
        private BetHistoryType _selectedBetHistoryType;
        /// <summary>
        /// Despite its name, this is the tab now selected. Every cashout, expand and refresh
        /// handler works on this tab's rows.
        /// </summary>
        private MyBetsTabViewModel _previousSelectedTab;
        
        public MyBetsPageViewModel(INavigationContext navigationContext,
                                   IAppStorage appStorage,
                                   IEventPusherClient pusherClient,
                                   IAuthenticationModule authenticationModule,
                                   IBookieApiClient bookieApiClient,
                                   IWagerApiClient wagerApiClient,
                                   IPlaceBetModule placeBetModule,
                                   IBettingPermissionsModule bettingPermissionsModule,
                                   INetworkEngine networkEngine,
                                   IXamarinTracker tracker,
                                   INotEnoughFundsHelper notEnoughFundsHelper,
                                   IEnterpriseCashoutInformationClient enterpriseCashoutInformationClient,
                                   IEnterpriseCashoutOperationsClient enterpriseCashoutOperationsClient)
        {
            _subscriberCount++;
            // The key names this instance's live-event subscriptions so UnsubscribeAll can remove
            // only these. _subscriberCount is a static field, so every instance gets its own
            // suffix.
            _subscriberKey = $"{GetType()}-{_subscriberCount.ToString()}";
            _appStorage = appStorage;
            _apiClient = bookieApiClient;
            _wagerApiClient = wagerApiClient;
            _bettingPermissionsModule = bettingPermissionsModule;
            // The pusher client is owned by this instance. Its MessageReceived handler updates
            // cashout rows of the current tab.
            _cashoutPusherClient = new CashoutPusherClient(networkEngine, placeBetModule);
            _cashoutPusherClient.MessageReceived += _cashoutPusherClient_MessageReceived;
            _pusherClient = pusherClient;
            _authenticationModule = authenticationModule;
            _navigationContext = navigationContext;
            _tracker = tracker;
            _betIdsForWagerCashoutUpdates = new HashSet<string>();
            _notEnoughFundsHelper = notEnoughFundsHelper;

            // TabSelected is a static event, so this instance stays attached to it until
            // UnsubscribeFromTabController removes the handler. The subscription is made before
            // Tabs exists, but it is only raised later on a tab change.
            MyBetsTabsViewModel.TabSelected += Tabs_TabSelected;
            Tabs = new MyBetsTabsViewModel();
            // Start on the All tab. RefreshCommand, GetCurrentTabBetHistory and GetNextBets all
            // act on whichever tab this field holds.
            _previousSelectedTab = Tabs.AllTab;

            EmptyStateCommand = new Command(EmptyCommand);
            // isRefresh true lets GetBetHistory drive IsRefreshing for the pull-to-refresh
            // spinner, but only when the refreshed tab is the current one.
            RefreshCommand = new Command(() => { GetBetHistory(_previousSelectedTab, true).DKHandleExceptionDefault(); });
            ListOfBets.CollectionChanged += ListOfBets_CollectionChanged;

            // The handler is attached before any bet is built. CreateListOfBetViewModels hands
            // this delegate to BetViewModelFactory.Create for each bet.
            ExpandBet += MyBetsPageViewModel_ExpandBet;
            SetEmptyStateLabels();
            _betIdsForBetsBeingDisplayedCurrently = new HashSet<long>();
            _enterpriseCashoutInformationClient = enterpriseCashoutInformationClient;
            _enterpriseCashoutOperationsClient = enterpriseCashoutOperationsClient;
            SetUpEnterpriseCashoutInformationClientCallbats(_enterpriseCashoutInformationClient);
            SetUpEnterpriseCashoutOperationsClientCallbacks(_enterpriseCashoutOperationsClient);

            // After login, the labels switch to the logged-in text, the current tab reloads, and
            // the cashout feeds start.
            _authenticationModule.LoggedIn += (sender, e) =>
            {
                SetEmptyStateLabels();
                GetCurrentTabBetHistory();
                SubscribeToCashoutInformation();
            };

            // Each call takes GetBetHistory's logged-out branch, which empties all five tab lists
            // on the main thread. This clears the previous user's bets from every tab, not only
            // the visible one.
            _authenticationModule.LoggedOut += (sender, e) =>
            {
                GetBetHistory(Tabs.AllTab).DKHandleExceptionDefault();
                GetBetHistory(Tabs.OpenTab).DKHandleExceptionDefault();
                GetBetHistory(Tabs.SettledTab).DKHandleExceptionDefault();
                GetBetHistory(Tabs.LostTab).DKHandleExceptionDefault();
                GetBetHistory(Tabs.WonTab).DKHandleExceptionDefault();

                SetEmptyStateLabels();
                UnsubscribeFromCashoutInformation();
            };
        }

        public void GetCurrentTabBetHistory()
        {
            GetBetHistory(_previousSelectedTab).DKHandleExceptionDefault();
        }

        private void SetEmptyStateLabels()
        {
            // Logged in: the button reads retry after a failed load, otherwise it reads the
            // logged-in text. Logged out: both labels use the logged-out text.
            if (_authenticationModule.IsLoggedIn)
            {
                if (_didLoadErrorOut)
                {
                    EmptyStateButtonLabel = Strings.EmptyStateButtonLabelRetry;
                }
                else
                {
                    EmptyStateButtonLabel = Strings.EmptyStateButtonLabelLoggedIn;
                }

                EmptyStateLabel = Strings.EmptyStateLabelLoggedIn;

                return;
            }

            EmptyStateLabel = Strings.EmptyStateLabelLoggedOut;
            EmptyStateButtonLabel = Strings.EmptyStateButtonLabelLoggedOut;
        }

        public bool IsRefreshing
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }

        public MyBetsTabsViewModel Tabs { get; }

        public Command EmptyStateCommand { get; }

        public Command RefreshCommand { get; }

        public RangedObservableCollection2<BetViewModelWrapper> ListOfBets
        {
            get
            {
                return _listOfBets;
            }
            set
            {
                SetProperty(ref _listOfBets, value);
            }
        }

        public bool IsEmptyStateVisible
        {
            get
            {
                return _isEmptyStateVisible;
            }
            set
            {
                SetProperty(ref _isEmptyStateVisible, value);
            }
        }

        public bool IsLoadingIndicatorVisible
        {
            get
            {
                return _isLoadingIndicatorVisible;
            }
            set
            {
                // IsFooterLoadingIndicatorVisible is derived from this flag, so bindings to it
                // must be told to re-read when this flag changes.
                SetProperty(ref _isLoadingIndicatorVisible, value, onChanged: () =>
                {
                    OnPropertyChanged("IsFooterLoadingIndicatorVisible");
                });
            }
        }

        public bool IsFooterLoadingIndicatorVisible
        {
            get
            {
                // The footer spinner is hidden while the full-page loader shows. For example,
                // loading true and footer true give false, and loading false and footer true give
                // true.
                return !_isLoadingIndicatorVisible && _isFooterLoadingIndicatorVisible;
            }
            set
            {
                SetProperty(ref _isFooterLoadingIndicatorVisible, value);
            }
        }

        public string EmptyStateLabel
        {
            get
            {
                return _emptyStateLabel;
            }
            set
            {
                // A change notification is raised even when the value is unchanged, so repeated
                // calls from SetEmptyStateLabels always refresh the binding.
                if (value != _emptyStateLabel)
                {
                    _emptyStateLabel = value;
                }

                OnPropertyChanged();
            }
        }

        public string EmptyStateButtonLabel
        {
            get
            {
                return _emptyStateButtonLabel;
            }
            set
            {
                if (value != _emptyStateButtonLabel)
                {
                    _emptyStateButtonLabel = value;
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Reads static visibility flags on two page types. The view model loads and starts
        /// enterprise cashout feeds only while either page is showing.
        /// </summary>
        private bool MyBetsPageIsVisible => ALVITIA.Betting.Pages.MyBetsPageCV._isVisible || ALVITIA.Betting.Pages.MyBetsPage._isVisible;

        public EventHandler<string> ExpandBet { get; set; }

        private void EmptyCommand()
        {
            if (_authenticationModule.IsLoggedIn)
            {
                // The button text doubles as state. Only the retry label reloads the current tab,
                // and every other logged-in label opens the game-lines deeplink.
                if (EmptyStateButtonLabel == Strings.EmptyStateButtonLabelRetry)
                {
                    GetBetHistory(_previousSelectedTab).DKHandleExceptionDefault();
                    return;
                }

                _navigationContext?.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/gamelines", "");

                return;
            }

            // Logged-out users get a "MyBetsLogin" message, which leaves the login flow to whoever
            // subscribes to it.
            SafeMessagingCenter.Send(this, "MyBetsLogin");
        }

        #region Cashout methods

        private async void _cashoutPusherClient_MessageReceived(CashoutValueResponse cashoutValueResponse)
        {
            var trackingProperties = new Dictionary<string, object>();
            try
            {
                // A null push is still tracked, flagged with IsNullResponse, so dropped messages
                // stay visible in tracking.
                if (cashoutValueResponse == null)
                {
                    trackingProperties["IsNullResponse"] = true;
                    _tracker.TrackEvent("CashoutMessageReceived", trackingProperties);
                    return;
                }
                // The push identifies a bet by CombinationId, compared as a string against
                // BetModel.BetId.
                var betId = cashoutValueResponse.CombinationId.ToString();
                trackingProperties["BetId"] = betId;
                trackingProperties["Status"] = cashoutValueResponse.CashOutStatus;
                trackingProperties["CashOutValue"] = cashoutValueResponse.CashOutValue;
                trackingProperties["CombinationId"] = cashoutValueResponse.CombinationId;
                trackingProperties["CouponId"] = cashoutValueResponse.CouponId;
                trackingProperties["PotentialPayout"] = cashoutValueResponse.PotentialPayout;
                trackingProperties["Stake"] = cashoutValueResponse.Stake;
                trackingProperties["BetId"] = betId;

                // Works on a snapshot, so rows that other handlers add or remove during the await
                // do not disturb the loop.
                var betList = _previousSelectedTab.ListOfBets.ToList();
                foreach (var item in betList)
                {
                    // Rows with no bet view model are skipped. So are cashouts that already
                    // succeeded or are waiting on a delayed success, so a late push cannot
                    // overwrite a finished cashout.
                    if (item.BetViewModel?.BetModel.BetId == betId && item.BetViewModel?.CashoutViewModel != null && !item.BetViewModel.CashoutViewModel.IsSuccess && !item.BetViewModel.CashoutViewModel.IsCheckingforDelayedSuccess)
                    {
                        // Disabled only counts when cashout is currently available. Status is
                        // compared in lower case, so "DISABLED" and "disabled" both match.
                        var disablesCashout = item.BetViewModel.CashoutViewModel.IsCashoutAvailable && cashoutValueResponse.CashOutStatus.ToLower() == CashoutViewModel.DISABLED_STATUS;
                        // Suspended is checked only when the push did not already disable cashout.
                        // Either flag is passed on as a single value to UpdateCashoutView.
                        var suspendedCashOut = !disablesCashout && cashoutValueResponse.CashOutStatus.ToLower() == CashoutViewModel.SUSPENDED_STATUS;
                        // The pushed value is divided by 1000 before display. For example, 12500
                        // becomes 12.5.
                        var cashoutValue = (decimal)cashoutValueResponse.CashOutValue / 1000;

                        item.BetViewModel.CashoutViewModel.CashoutAmount = cashoutValue;
                        await item.BetViewModel.CashoutViewModel.UpdateCashoutView(disablesCashout || suspendedCashOut);

                        trackingProperties["IsBetToUpdate"] = true;
                        _tracker.TrackEvent("CashoutMessageReceived", trackingProperties);
                        // Only the first matching row is updated, then tracking records that a row
                        // was found.
                        return;
                    }
                }

                trackingProperties["IsBetToUpdate"] = false;
                _tracker.TrackEvent("CashoutMessageReceived", trackingProperties);
            }
            catch (Exception catchException)
            {
                var dictionary = new Dictionary<string, object>();
                // Tracking data is built inside its own try. If GetCurrentPageType or the identity
                // lookup throws, the inner catch still sends the event with that second
                // exception's text.
                try
                {
                    var currentPageType = _navigationContext.GetCurrentPageType();
                    var email = _authenticationModule?.Identity?.Email;
                    if (!string.IsNullOrEmpty(email))
                    {
                        dictionary["UserEmail"] = email;
                        dictionary["UserKey"] = _authenticationModule?.Identity?.UserKey;
                        dictionary["UserName"] = _authenticationModule?.Identity?.Username;
                    }
                    dictionary["Page"] = currentPageType;
                    dictionary["ErrorType"] = "EmptyCatchException";
                    dictionary["StackTrace"] = catchException.ToString();
                    dictionary["Platform"] = Device.RuntimePlatform;
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
                catch (Exception ex)
                {
                    dictionary["StackTrace"] = ex.ToString();
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
            }
        }
        #endregion

        #region Enterprise cashout methods

        private void SetUpEnterpriseCashoutInformationClientCallbats(IEnterpriseCashoutInformationClient enterpriseCashoutInformationClient)
        {
            // Each pushed cashout-information item is forwarded to TriggerCashoutInfoEvent, which
            // filters it by bet id.
            enterpriseCashoutInformationClient.CashoutInformationUpdate += (sender, cashoutInfo) =>
            {
                TriggerCashoutInfoEvent(cashoutInfo);
            };
        }

        private void SetUpEnterpriseCashoutOperationsClientCallbacks(IEnterpriseCashoutOperationsClient enterpriseCashoutOperationsClient)
        {
            enterpriseCashoutOperationsClient.CashoutOperationsUpdate += (sender, response) =>
            {
                TriggerCashoutOperationEvent(response);
            };
        }

        public void SubscribeToCashoutInformation()
        {
            // The pusher feed is subscribed whether or not the page is showing. The enterprise
            // clients below start only while it is visible.
            SubscribeKambiCashout();

            if (!MyBetsPageIsVisible)
            {
                return;
            }

            SubscribeToDKECashout();
        }

        private void SubscribeToDKECashout()
        {
            if (_authenticationModule.IsLoggedIn)
            {
                // The information client starts for any logged-in user. The operations client also
                // needs the SSE cashout feature flag.
                _enterpriseCashoutInformationClient.Start();

                if (FeatureManager.IsSseOperationsForCashoutEnabled())
                {
                    _enterpriseCashoutOperationsClient.Start();
                }
            }
        }

        public void UnsubscribeFromCashoutInformation()
        {
            UnsubscribeKambiCashout();

            // The information client is stopped regardless of login state. The operations client
            // is stopped only when the flag is on at the time of the call.
            _enterpriseCashoutInformationClient.Stop();
            if (FeatureManager.IsSseOperationsForCashoutEnabled())
            {
                _enterpriseCashoutOperationsClient.Stop();
            }
        }

        public void UnsubscribeFromTabController()
        {
            // Detaching from the static event lets this instance stop reacting to tab changes.
            // Nothing else in this class removes the handler.
            MyBetsTabsViewModel.TabSelected -= Tabs_TabSelected;
        }

        public void SubscribeKambiCashout()
        {
            // The work runs on a pool thread and is not awaited. The caller returns before the
            // subscription completes and does not see its exceptions.
            Task.Run(async () =>
            {
                await _cashoutPusherClient.Subscribe(CASHOUT_PUSHER_KEY);
            });
        }

        public void UnsubscribeKambiCashout()
        {
            Task.Run(async () =>
            {
                await _cashoutPusherClient.Unsubscribe(CASHOUT_PUSHER_KEY);
            });
        }
        #endregion

        #region Gathering and displaying bet history

        public async Task GetNextBets()
        {
            var selectedTab = _previousSelectedTab;
            // A tab with EndOfListTime set has no more pages. The marker is cleared again by
            // GetBetHistory.
            if (selectedTab.EndOfListTime != null)
            {
                return;
            }

            if (!_authenticationModule.IsLoggedIn)
            {
                selectedTab.TimeOfLastInitialCall = null;
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetListOfBetsForTab(selectedTab, new RangedObservableCollection2<BetViewModelWrapper>());
                    selectedTab.IsUpdating = false;
                    IsRefreshing = false;
                });
                return;
            }

            // Ignores scroll-triggered calls while this tab is already loading, so two pages are
            // not fetched for the same cursor.
            if (selectedTab.IsUpdating)
            {
                return;
            }

            selectedTab.IsUpdating = true;

            // Fallback cursor: the placed date of the bet behind the last shown row, or null when
            // nothing is shown.
            var startDateToCheck = ListOfBets.LastOrDefault()?.BetViewModel.BetModel.PlacedBet.PlacedDate;
            BetHistoryResponse response = await Task.Run(async () =>
            {
                // Asks for 50 bets starting at the saved NextToDate if there is one, else at the
                // fallback date.
                return await _apiClient.GetBetHistory(numberOfBets: 50,
                    types: selectedTab.BetHistoryType,
                    startDate: _nextBetHistoryCallStartDate ?? startDateToCheck,
                    kambiOnlyMode: _onlyKambiBets);
            });
            // A response without NextToDate keeps the old cursor, so the next scroll asks for the
            // same start again.
            _nextBetHistoryCallStartDate = response?.NextToDate ?? _nextBetHistoryCallStartDate;

            UpdateBetIdsHashSetForWagerCashout(response);
            // Drops bets already shown and records the new ids. With {1,2,3} shown and a page of
            // [3,4,5], the page is reduced to [4,5].
            response = RemoveDuplicateBetsAndUpdateBetIdHashSet(response);

            // Adds live-event subscriptions for the new page without first clearing the existing
            // ones, and only while the All tab is current.
            if (_previousSelectedTab == Tabs.AllTab)
            {
                SubscribeToLiveEventUpdated(response, false);
            }

            if (_appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                _currentOddsType = _appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            List<BetViewModelWrapper> listOfBetVMs = CreateListOfBetViewModels(response);
            if (listOfBetVMs.AnyAndNotNull())
            {
                if (_authenticationModule.IsLoggedIn)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // New rows are appended on the main thread. The cashout-operations
                        // subscription runs there too, so it sees the appended rows.
                        selectedTab.ListOfBets.AddRange(listOfBetVMs);
                        SubscribeOnCashoutOperations(selectedTab.ListOfBets.ToList());
                    });
                }
            }
            else if (response?.Bets != null)
            {
                // A page with a non-null Bets list and no new rows marks the end, including a page
                // whose bets were all already shown. A null response or null Bets leaves no
                // marker, so the next scroll tries again.
                selectedTab.EndOfListTime = startDateToCheck;
            }

            selectedTab.IsUpdating = false;
            // This call may run before the queued append, so it sees the tab without the new page.
            // The call queued inside the main-thread block covers the new rows.
            SubscribeOnCashoutOperations(selectedTab.ListOfBets.ToList());
        }

        private async Task GetBetHistory(MyBetsTabViewModel selectedTab, bool isRefresh = false)
        {
            // A logged-in user's bets are not loaded while neither page is showing. Logged-out
            // calls still go on to empty the tab.
            if (_authenticationModule.IsLoggedIn && !MyBetsPageIsVisible)
            {
                return;
            }
            // Clears the end-of-list marker of the current tab, not of selectedTab, so paging can
            // resume after a reload.
            _previousSelectedTab.EndOfListTime = null;
            if (!_authenticationModule.IsLoggedIn)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    selectedTab.TimeOfLastInitialCall = null;
                    SetListOfBetsForTab(selectedTab, new RangedObservableCollection2<BetViewModelWrapper>());
                    selectedTab.IsUpdating = false;
                    IsRefreshing = false;
                });
                return;
            }
            // Throttles reloads per tab. A call at t=3s after an initial load at t=0 is skipped
            // because 3 < 5, and IsRefreshing is reset so a pull-to-refresh spinner stops.
            if (selectedTab.IsUpdating || (selectedTab.TimeOfLastInitialCall != null && DateTime.UtcNow.Subtract(selectedTab.TimeOfLastInitialCall.Value).TotalSeconds < 5))
            {
                IsRefreshing = false;
                return;
            }

            selectedTab.IsUpdating = true;

            if (!_authenticationModule.IsLoggedIn)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    selectedTab.TimeOfLastInitialCall = null;
                    SetListOfBetsForTab(selectedTab, new RangedObservableCollection2<BetViewModelWrapper>());
                    selectedTab.IsUpdating = false;
                });
                return;
            }

            if (isRefresh && _previousSelectedTab == selectedTab)
            {
                IsRefreshing = true;
            }

            // Only a tab that has never finished an initial load shows the full-page loader. Later
            // reloads keep the old rows on screen.
            if (selectedTab.TimeOfLastInitialCall == null)
            {
                IsEmptyStateVisible = false;
                IsLoadingIndicatorVisible = true;
            }

            // A fresh first page restarts de-duplication and paging. Both are page-wide fields, so
            // loading any tab resets them for all tabs.
            _betIdsForBetsBeingDisplayedCurrently = new HashSet<long>();
            _nextBetHistoryCallStartDate = null;

            BetHistoryResponse response = await Task.Run(async () =>
            {
                // The initial load always starts from the newest bets and asks for 13 of them.
                return await _apiClient.GetBetHistory(numberOfBets: 13,
                                                    types: selectedTab.BetHistoryType,
                                                    startDate: null,
                                                    kambiOnlyMode: _onlyKambiBets);
            });
            _nextBetHistoryCallStartDate = response?.NextToDate;
            UpdateBetIdsHashSetForWagerCashout(response);
            // Records the ids of the first page so GetNextBets drops them from later pages.
            UpdateBetIdsHasSetForCurrentlyDisplayedBets(response);

            // Marks the first load as done. ListOfBets_CollectionChanged waits for this before it
            // hides the loader.
            selectedTab.TimeOfLastInitialCall = DateTime.UtcNow;
            if (isRefresh && _previousSelectedTab == selectedTab)
            {
                IsRefreshing = false;
            }
            if (selectedTab == Tabs.AllTab)
            {
                // Clears this instance's live-event subscriptions before subscribing to the new
                // page's started events.
                SubscribeToLiveEventUpdated(response, true);
            }

            if (_appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                _currentOddsType = _appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // Cashout information is awaited before rows are built, so
            // GetCashOutInformationByBetId can supply it to each bet.
            await RetrieveCashoutInformation();

            // CreateListOfBetViewModels returns null only for a null response. In that case the
            // tab's current rows are reused.
            List<BetViewModelWrapper> listOfBetVMs = CreateListOfBetViewModels(response) ?? selectedTab.ListOfBets.ToList();

            // A response with a null Bets list counts as an error. A null response does not, and
            // keeps the old rows.
            if (response != null && response.Bets == null)
            {
                _didLoadErrorOut = true;
                SetEmptyStateLabels();
            }
            else
            {
                _didLoadErrorOut = false;
                SetEmptyStateLabels();
            }

            if (!_didLoadErrorOut && listOfBetVMs != null)
            {
                if (_authenticationModule.IsLoggedIn)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        SetListOfBetsForTab(selectedTab, new RangedObservableCollection2<BetViewModelWrapper>(listOfBetVMs));
                    });
                }
            }
            else
            {
                // On error the tab's rows are left as they were, but the empty state with the
                // retry label shows if this tab is current.
                if (_previousSelectedTab == selectedTab)
                {
                    IsLoadingIndicatorVisible = false;
                    IsEmptyStateVisible = true;
                }
            }

            selectedTab.IsUpdating = false;
            // On the error path the list built from a null Bets is empty, so every
            // cashout-operations subscription is removed.
            SubscribeOnCashoutOperations(listOfBetVMs);
        }

        private async Task RetrieveCashoutInformation()
        {
            try
            {
                // The dictionary is replaced only when the fetch and conversion both succeed. On
                // failure the previous dictionary is kept.
                _enterpriseCashoutInformationDictionary = ConvertCashOutInformationListToDictionary(await _enterpriseCashoutInformationClient.GetCashoutInformation());
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Failed to retrieve cashoutInformation {ex}");
            }
        }

        private Dictionary<string, Api.Wager.Contracts.CashOutInformation> ConvertCashOutInformationListToDictionary(List<Api.Wager.Contracts.CashOutInformation> list)
        {
            var dictionary = new Dictionary<string, Api.Wager.Contracts.CashOutInformation>();
            if (list != null)
            {
                foreach (var item in list)
                {
                    // Dictionary.Add throws on a repeated BetId. The exception is caught in
                    // RetrieveCashoutInformation, and the old dictionary stays in place.
                    dictionary.Add(item.BetId, item);
                }
            }
            return dictionary;
        }

        // Subscribing to events has to be done in a background thread or else 
        // it will slow down showing the bets
        private void SubscribeToLiveEventUpdated(BetHistoryResponse betHistoryResponse, bool shouldUnsubscribeAll)
        {
            Task.Run(() =>
            {
                // Subscriptions are grouped under this instance's key, so only its own live-event
                // subscriptions are cleared.
                if (shouldUnsubscribeAll)
                {
                    _pusherClient.UnsubscribeAll(_subscriberKey);
                }

                // Only events whose status State is "STARTED" are subscribed, by their
                // EventGroupId. A group shared by several bets appears once per bet.
                List<string> eventGroupIdsToSubscribe = betHistoryResponse?.Bets?.SelectMany(bet => bet.Events.Where(e => e.EventStatus?.State == "STARTED").Select(e => e.EventGroupId))?.ToList();

                foreach (var eventGroupId in eventGroupIdsToSubscribe)
                {
                    _pusherClient.Subscribe($"eventgroupv2-{eventGroupId}", _subscriberKey);
                }
            });            
        }

        private List<BetViewModelWrapper> CreateListOfBetViewModels(BetHistoryResponse response)
        {
            if (response == null)
            {
                return null;
            }
            var betVMs = response?.Bets?.Select((PlacedBet betModel) =>
            {
                // Each bet gets the cashout information stored under its id, or null, along with
                // the ExpandBet delegate and the current odds type.
                return BetViewModelFactory.Create(new PlacedBetModel(betModel, null), GetCashOutInformationByBetId($"{betModel.BetId}"), ExpandBet, _currentOddsType, _apiClient, _wagerApiClient, _bettingPermissionsModule, _tracker, _notEnoughFundsHelper);
            })?.ToList();

            var listOfBetViewModels = new List<BetViewModelWrapper>();
            try
            {
                // Builds rows for each bet in order: start row, cashout row if the bet has a
                // cashout view model, outcome rows if kept expanded, then end row.
                if (betVMs.AnyAndNotNull())
                {
                    foreach (var betVM in betVMs.ToList())
                    {
                        if (betVM != null)
                        {
                            var expandViewModels = new List<BetCenterViewModel>();
                            // The start row is created before the refresh hook is attached. The
                            // hook captures this bet's placement key for
                            // RefreshIndividualStartViewModel.
                            BetStartViewModel betStart = new BetStartViewModel(betVM);
                            if (betVM.CashoutViewModel != null)
                            {
                                betVM.CashoutViewModel.RefreshPlacedBet += (sender, betId) =>
                                {
                                    RefreshIndividualStartViewModel(betId, betVM.BetModel.BetPlacementKey);
                                };
                            }

                            listOfBetViewModels.Add(betStart);
                            if (betVM.CashoutViewModel != null)
                            {
                                listOfBetViewModels.Add(new CashoutCellViewModel(betVM));
                            }

                            var index = 0;
                            foreach (BetOutcomeModel betOutcome in betVM.BetModel.BetOutcomes.ToList())
                            {
                                var eventViewModel = BettingApp.Instance.EventViewModelFactory.GetViewModel(betOutcome.OutcomeEvent, SportingEvents.ViewModels.EventViewMode.BetCenter, false);
                                var isParlay = betVM is ParlayBetViewModel;
                                var isSgp = betVM is ViewModels.MyBets.SameGameParlayBetViewModel;
                                // First and last flags come from the position among outcomes. With
                                // three outcomes, index 0 is first and index 2 is last. A single
                                // outcome is both.
                                var expandViewModel = new BetCenterViewModel(new BetOutcomeViewModel(betOutcome,
                                                                                                betVM.ToggleExpandCommand,
                                                                                                betVM.AreExpandedSectionsNumbered,
                                                                                                _currentOddsType,
                                                                                                isParlay,
                                                                                                isSgp),
                                                                             eventViewModel,
                                                                             index == 0,
                                                                             betVM.ExpandedSectionTopDescriptionViewModel,
                                                                             index == (betVM.BetModel.BetOutcomes.Count - 1),
                                                                             betVM.ExpandedSectionBottomDescriptionLabel,
                                                                             betVM.AreExpandedSectionsConnected,
                                                                             betVM.BetModel as RoundRobinBetModel,
                                                                             betVM.BetModel.BetPlacementId,
                                                                             betVM.ToggleExpandCommand);
                                expandViewModels.Add(expandViewModel);
                                // Outcome rows join the list only if the current tab remembers
                                // this bet as expanded. That expanded state comes from
                                // ExpandedBets, which MyBetsPageViewModel_ExpandBet keeps.
                                if (_previousSelectedTab.ExpandedBets.ContainsKey(betVM.BetModel.BetPlacementKey) && _previousSelectedTab.ExpandedBets[betVM.BetModel.BetPlacementKey] && !betVM.IsExpanded)
                                {
                                    listOfBetViewModels.Add(expandViewModel);
                                }
                                index++;
                            }
                            if (_previousSelectedTab.ExpandedBets.ContainsKey(betVM.BetModel.BetPlacementKey) && _previousSelectedTab.ExpandedBets[betVM.BetModel.BetPlacementKey] && !betVM.IsExpanded)
                            {
                                betVM.IsExpanded = true;
                            }

                            // Replaces any earlier outcome rows for this key, so expand and
                            // collapse always use the rows of the latest build.
                            _expandSections[betVM.BetModel.BetPlacementKey] = expandViewModels;
                            listOfBetViewModels.Add(new BetEndViewModel(betVM));
                        }
                    }
                    return listOfBetViewModels;
                }
            }
            catch (Exception catchException)
            {
                var dictionary = new Dictionary<string, object>();
                try
                {
                    var currentPageType = _navigationContext.GetCurrentPageType();
                    var email = _authenticationModule?.Identity?.Email;
                    if (!string.IsNullOrEmpty(email))
                    {
                        dictionary["UserEmail"] = email;
                        dictionary["UserKey"] = _authenticationModule?.Identity?.UserKey;
                        dictionary["UserName"] = _authenticationModule?.Identity?.Username;
                    }
                    dictionary["Page"] = currentPageType;
                    dictionary["ErrorType"] = "EmptyCatchException";
                    dictionary["StackTrace"] = catchException.ToString();
                    dictionary["Platform"] = Device.RuntimePlatform;
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
                catch (Exception ex)
                {
                    dictionary["StackTrace"] = ex.ToString();
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
            }

            return listOfBetViewModels;
        }

        private Api.Wager.Contracts.CashOutInformation GetCashOutInformationByBetId(string betId)
        {
            Api.Wager.Contracts.CashOutInformation result = null;
            // Returns null when the dictionary has not loaded yet or has no entry for the id.
            _enterpriseCashoutInformationDictionary?.TryGetValue(betId, out result);

            return result;
        }

        private void RefreshIndividualStartViewModel(Tuple<long, PlacedBetModel> idAndPlacedBet, string betPlacementKey)
        {
            try
            {
                // Only the tuple's PlacedBetModel is used to rebuild the bet model.
                BetModel updatedCashoutModel = BetViewModelFactory.CreateModel(idAndPlacedBet.Item2);
                var betList = _previousSelectedTab.ListOfBets.ToList();
                foreach (var item in betList)
                {
                    // The first row carrying the placement key gets the new model and matching
                    // cashout information, then the search stops.
                    if (item.BetViewModel?.BetModel.BetPlacementKey == betPlacementKey)
                    {
                        item.BetViewModel.UpdateModel(updatedCashoutModel, GetCashOutInformationByBetId($"{updatedCashoutModel.BetId}"), true);
                        break;
                    }
                }
            }
            catch (Exception catchException)
            {
                var dictionary = new Dictionary<string, object>();
                try
                {
                    var currentPageType = _navigationContext.GetCurrentPageType();
                    var email = _authenticationModule?.Identity?.Email;
                    if (!string.IsNullOrEmpty(email))
                    {
                        dictionary["UserEmail"] = email;
                        dictionary["UserKey"] = _authenticationModule?.Identity?.UserKey;
                        dictionary["UserName"] = _authenticationModule?.Identity?.Username;
                    }
                    dictionary["Page"] = currentPageType;
                    dictionary["ErrorType"] = "EmptyCatchException";
                    dictionary["StackTrace"] = catchException.ToString();
                    dictionary["Platform"] = Device.RuntimePlatform;
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
                catch (Exception ex)
                {
                    dictionary["StackTrace"] = ex.ToString();
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
            }
        }
        #endregion

        #region Update and Subscrite ListOfBets

        private void SetListOfBetsForTab(MyBetsTabViewModel tab, RangedObservableCollection2<BetViewModelWrapper> listOfBets)
        {
            // The tab always keeps the new list. The page shows it only when this tab is current,
            // so background loads of other tabs do not replace the visible rows.
            tab.ListOfBets = listOfBets;

            if (_previousSelectedTab == tab)
            {
                SetListOfBets(tab.ListOfBets);
            }
        }

        private void SetListOfBets(RangedObservableCollection2<BetViewModelWrapper> collection)
        {
            if (ListOfBets != null)
            {
                // Moves the handler from the old collection to the new one, so changes to another
                // tab's list no longer drive the page's indicators.
                ListOfBets.CollectionChanged -= ListOfBets_CollectionChanged;
            }

            ListOfBets = collection;
            
            if (ListOfBets != null)
            {
                ListOfBets.CollectionChanged += ListOfBets_CollectionChanged;
                // Called once by hand with null arguments, so the loader and empty state match the
                // new collection at once.
                ListOfBets_CollectionChanged(ListOfBets, null);
            }
        }

        private void ListOfBets_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (_authenticationModule.IsLoggedIn)
            {
                // While logged in, the loader stays up until the current tab's first load has
                // finished, even if rows already exist.
                if (_previousSelectedTab.TimeOfLastInitialCall == null)
                {
                    IsLoadingIndicatorVisible = true;
                    return;
                }
            }

            IsLoadingIndicatorVisible = false;
            // After that, the empty state shows exactly when no rows are displayed. Logged out,
            // lists are emptied, so the empty state shows.
            IsEmptyStateVisible = !ListOfBets.Any();
        }

        private void Tabs_TabSelected(object sender, MyBetsTabViewModel tab)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                _previousSelectedTab = tab;
                _selectedBetHistoryType = tab.BetHistoryType;
                // Cached rows of the chosen tab show at once. The reload after them is skipped if
                // it falls within five seconds of that tab's last initial load.
                SetListOfBets(tab.ListOfBets);

                GetBetHistory(tab).DKHandleExceptionDefault();
            });
        }

        private void MyBetsPageViewModel_ExpandBet(object sender, string betPlacementKey)
        {
            try
            {
                int counter = 0, indexToInsert = 0;
                // The Any predicate also has side effects. counter is the position after the row
                // just checked, and indexToInsert ends just after this bet's last start or cashout
                // row seen.
                bool isExpanded = _previousSelectedTab.ListOfBets.Any(bet =>
                {
                    var isFound = bet.BetViewModel != null && bet.BetViewModel?.BetModel.BetPlacementKey == betPlacementKey;
                    counter++;
                    if (isFound && (bet is BetStartViewModel || bet is CashoutCellViewModel))
                    {
                        indexToInsert = counter;
                    }
                    // The bet counts as expanded when the row after one of its rows is an outcome
                    // row. For [Start, Cashout, Center, End], Start sets index 1, and Cashout sets
                    // index 2 and finds Center, so it is expanded.
                    return isFound && (counter < _previousSelectedTab.ListOfBets.Count && _previousSelectedTab.ListOfBets[counter] is BetCenterViewModel);
                });
                // Saves the new state per placement key, so CreateListOfBetViewModels keeps the
                // bet expanded or collapsed when the tab is rebuilt.
                _previousSelectedTab.ExpandedBets[betPlacementKey] = !isExpanded;
                // Only Android inserts and removes rows one at a time. Every other platform
                // changes them as a single range.
                if (Device.RuntimePlatform != Device.Android)
                {
                    if (!isExpanded)
                    {
                        // Rows are copied from _expandSections and flagged IsBeingAdded before
                        // they go in just after the start or cashout row.
                        List<BetCenterViewModel> center = _expandSections[betPlacementKey].ToList();
                        foreach (var centerVM in center)
                        {
                            centerVM.IsBeingAdded = true;
                        }
                        _previousSelectedTab.ListOfBets.InsertRange(indexToInsert, center);
                    }
                    else
                    {
                        var indexToStart = indexToInsert;
                        // Counts the run of outcome rows from the insert position. For [Start,
                        // Cashout, Center, Center, End] that is 2 to 4, so two rows are removed.
                        while (indexToInsert < _previousSelectedTab.ListOfBets.Count && _previousSelectedTab.ListOfBets[indexToInsert] is BetCenterViewModel)
                        {
                            indexToInsert++;
                        }
                        _previousSelectedTab.ListOfBets.RemoveRange(indexToStart, indexToInsert - indexToStart);
                    }
                }
                else
                {
                    if (!isExpanded)
                    {
                        foreach (var betCenterVM in _expandSections[betPlacementKey].ToList())
                        {
                            betCenterVM.IsBeingAdded = true;
                            _previousSelectedTab.ListOfBets.Insert(indexToInsert, betCenterVM);
                            indexToInsert++;
                        }
                    }
                    else
                    {
                        // Removes outcome rows at the insert position until a row of another kind
                        // moves into that slot.
                        while (_previousSelectedTab.ListOfBets.ElementAt(indexToInsert) is BetCenterViewModel)
                        {
                            _previousSelectedTab.ListOfBets.RemoveAt(indexToInsert);
                        }
                    }
                }

                // The cashout row's IsBetViewExpanded is set on the first row that has a cashout
                // view model for this bet.
                foreach (var item in _previousSelectedTab.ListOfBets.ToList())
                {
                    if (item.BetViewModel?.CashoutViewModel != null && item.BetViewModel.BetModel.BetPlacementKey == betPlacementKey)
                    {
                        item.BetViewModel.CashoutViewModel.IsBetViewExpanded = !isExpanded;
                        return;
                    }
                }
            }
            catch (Exception catchException)
            {
                var dictionary = new Dictionary<string, object>();
                try
                {
                    var currentPageType = _navigationContext.GetCurrentPageType();
                    var email = _authenticationModule?.Identity?.Email;
                    if (!string.IsNullOrEmpty(email))
                    {
                        dictionary["UserEmail"] = email;
                        dictionary["UserKey"] = _authenticationModule?.Identity?.UserKey;
                        dictionary["UserName"] = _authenticationModule?.Identity?.Username;
                    }
                    dictionary["Page"] = currentPageType;
                    dictionary["ErrorType"] = "EmptyCatchException";
                    dictionary["StackTrace"] = catchException.ToString();
                    dictionary["Platform"] = Device.RuntimePlatform;
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
                catch (Exception ex)
                {
                    dictionary["StackTrace"] = ex.ToString();
                    _tracker.TrackEvent("EmptyCatchException", dictionary);
                }
            }
        }
        #endregion

        #region Websockets
        public void UpdateBetIdsHashSetForWagerCashout(BetHistoryResponse response)
        {
            try
            {
                if (response != null)
                {
                    // Keeps bets whose Status equals the open key and whose first event has
                    // ProviderId 2. If the filter throws, ids added before the failure stay in the
                    // set.
                    var openKambiBets = response?.Bets?.Where(bet => bet?.Status == Models.BetStatusModels.Open.KambiKey && bet?.Events?.FirstOrDefault()?.ProviderId == 2).ToList();
                    foreach (var item in openKambiBets)
                    {
                        _betIdsForWagerCashoutUpdates.Add(item.BetId.ToString());
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        public void UpdateBetIdsHasSetForCurrentlyDisplayedBets(BetHistoryResponse response)
        {
            try
            {
                if (response != null)
                {
                    // A null Bets list throws here and is caught, and nothing is recorded.
                    foreach (var bet in response.Bets)
                    {
                        _betIdsForBetsBeingDisplayedCurrently.Add(bet.BetId);
                    }
                }
            }
            catch
            {
                return;
            }
        }

        public BetHistoryResponse RemoveDuplicateBetsAndUpdateBetIdHashSet(BetHistoryResponse response)
        {
            try
            {
                if (response == null)
                {
                    return response;
                }

                List<PlacedBet> betsToKeep = new List<PlacedBet>();
                // Also drops a repeat inside the same page, because each kept id is added to the
                // set before the next bet is checked.
                foreach (var bet in response.Bets)
                {
                    if (!_betIdsForBetsBeingDisplayedCurrently.Contains(bet.BetId))
                    {
                        _betIdsForBetsBeingDisplayedCurrently.Add(bet.BetId);
                        betsToKeep.Add(bet);
                    }
                }

                // The response is changed in place and returned. On a failure, such as a null Bets
                // list, it comes back unchanged.
                response.Bets = betsToKeep;
                return response;
            }
            catch
            {
                return response;
            }
        }

        private void TriggerCashoutInfoEvent(Api.Wager.Contracts.CashOutInformation cashoutInfo)
        {
            // Only ids collected by UpdateBetIdsHashSetForWagerCashout are forwarded, on a per-bet
            // message channel.
            if (_betIdsForWagerCashoutUpdates.Contains(cashoutInfo.BetId))
            {
                SafeMessagingCenter.Send(this, $"WagerCashoutUpdate-{cashoutInfo.BetId}", cashoutInfo);
            }
        }

        private void TriggerCashoutOperationEvent(Api.Wager.Contracts.CashOutOperationResponse cashoutOperationResponse)
        {
            // Sent without filtering. Subscriptions made in SubscribeOnCashoutOperations receive
            // it on the channel for the matching bet id.
            SafeMessagingCenter.Send(this, $"WagerCashoutOperationsUpdate-{cashoutOperationResponse.CashOutOperation.CashOutInformation.BetId}", cashoutOperationResponse);
        }

        private void SubscribeOnCashoutOperations(List<BetViewModelWrapper> bets)
        {
            // With the SSE cashout feature off, nothing is subscribed or pruned, and earlier
            // subscriptions stay in place.
            if (!FeatureManager.IsSseOperationsForCashoutEnabled())
            {
                return;
            }
            if (_subscribedOnCashoutOperationsBetIds == null)
            {
                _subscribedOnCashoutOperationsBetIds = new List<string>();
            }
            foreach (var item in bets)
            {
                if (item.BetViewModel?.BetModel == null)
                {
                    // Row types that have no bet model are skipped, and the bets after them are
                    // still checked in this pass.
                    continue;
                }
                var betId = item.BetViewModel.BetModel.BetId;
                // Only bets with cashout available subscribe, and only once per id. Later calls
                // skip ids already in the list.
                if ((item?.BetViewModel?.CashoutViewModel?.IsCashoutAvailable ?? false) && !_subscribedOnCashoutOperationsBetIds.Contains(betId))
                {
                    SafeMessagingCenter.Subscribe<MyBetsPageViewModel, Api.Wager.Contracts.CashOutOperationResponse>(this, $"WagerCashoutOperationsUpdate-{betId}", (MyBetsPageViewModel arg1, Api.Wager.Contracts.CashOutOperationResponse arg2) =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // The handler runs on the main thread. It looks up the bet's cashout
                            // rows in whichever tab is current when the update arrives, not in the
                            // list passed to this call.
                            _previousSelectedTab.ListOfBets.Where(bet => bet.BetViewModel?.BetModel?.BetId == betId && bet is CashoutCellViewModel)
                            .ForEach(bet => { bet.BetViewModel?.CashoutViewModel?.HandleWagerCashoutOperationsUpdate(arg2); });
                        });
                    });

                    _subscribedOnCashoutOperationsBetIds.Add(betId);
                }
            }

            // Pruning checks every bet with a model, not only those with cashout available. A
            // listed bet keeps its subscription even after cashout becomes unavailable.
            var currentBetsBetIds = bets.Where(item => item.BetViewModel?.BetModel != null)
                .Select(item => item.BetViewModel.BetModel.BetId);
            // Walks backward so RemoveAt does not shift entries not yet visited. With [a,b,c] and
            // only a and c listed, index 1 (b) is removed and a and c stay.
            for (int i = _subscribedOnCashoutOperationsBetIds.Count - 1; i >= 0; i--)
            {
                if (!currentBetsBetIds.Contains(_subscribedOnCashoutOperationsBetIds[i]))
                {
                    SafeMessagingCenter.Unsubscribe<MyBetsPageViewModel, Api.Wager.Contracts.CashOutOperationResponse>(this, $"WagerCashoutOperationsUpdate-{_subscribedOnCashoutOperationsBetIds[i]}");
                    _subscribedOnCashoutOperationsBetIds.RemoveAt(i);
                }
            }
        }
        #endregion
    }
}
