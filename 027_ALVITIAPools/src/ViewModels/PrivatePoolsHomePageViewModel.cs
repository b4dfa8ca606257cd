/*
 * Builds the private pools home screen as one grouped list and handles the actions on it. The
 * constructor stores the services, creates the join command and starts GetPrivatePools.
 * GetPrivatePools loads the user's joined private pools and upcoming entries on the main thread,
 * then calls RefreshItems. RefreshItems rebuilds GroupSource: a create-pool section, a
 * refer-a-friend promo, a join-by-code section, and a My Pools list when there are any pools.
 * _currentInviteCode is written by the code-entry callbacks and read by the join command. Taps on
 * pool cells pop the modal and push inner pages; the create and share flows instead go through
 * NextPage, which the view must assign.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using ALVITIA.Gaming.Api;
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.DependencyServices;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Ident.Native;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Other view models receive the same navigation context and API clients when this one opens
    /// their pages.
    /// </summary>
    public class PrivatePoolsHomePageViewModel : BaseViewModel
    {
        private IGamingNavigationContext _navigationContext;
        private readonly ISportCustomizer _sportCustomizer;
        private UserProfileModel _userProfile;
        private IPickSetRendering _pickSetRendering;
        private ILobbyApiClient _lobbyApiClient;
        private IGamingNetworkEngine _gamingNetworkEngine;
        private IAppStorage _appStorage;
        bool _isPullToRefreshEnabled = true;
        private ObservableCollection<PrivatePoolsHomePageGroup> _groupSource;
        private bool _isLoading;
        private bool _viewLoaded;
        /// <summary>
        /// Starts empty, and the join command sends whatever the code-entry callbacks last stored
        /// here.
        /// </summary>
        private string _currentInviteCode;

        /// <summary>
        /// Stays null until the first successful load, and RefreshItems reads its Count, so
        /// RefreshItems is only reached from GetPrivatePools' success path.
        /// </summary>
        private List<JoinedPrivatePool> _myPrivatePools;
        /// <summary>
        /// Replaced on every load, and set to an empty list when the request fails, so the per-pool
        /// lookup in RefreshItems finds nothing instead of hitting null.
        /// </summary>
        private List<EntryGroupSet> _upcomingEntries;

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                SetProperty(ref _isLoading, value);
            }
        }

        private Command _joinCommand;
        #region NEWUX

        private bool _isRefreshing;

        /// <summary>
        /// A new Command is returned on each get; running it only clears the refresh flags and does
        /// not reload any data.
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new Command(() =>
                {
                    IsRefreshing = false;
                    _isOnAppResume = false;
                });
            }
        }

        //used when you touch next page
        public ICommand NextPage { get; set; }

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
        private bool _isOnAppResume = false;
        private OneColumnButtonViewModel _joinButton;
        #endregion

        #region Constructor


        /// <summary>
        /// GetPrivatePools is started at the end, so loading begins as soon as the view model
        /// exists.
        /// </summary>
        public PrivatePoolsHomePageViewModel(
            IGamingNavigationContext navigationContext,
            ILobbyApiClient lobbyApiClient,
            ISportCustomizer sportCustomizer,
            IPickSetRendering pickSetRendering,
            IUserProfileModule userProfileModule,
            IGamingNetworkEngine gamingNetworkEngine,
            IAppStorage appStorage)
        {
            _navigationContext = navigationContext;
            _pickSetRendering = pickSetRendering;
            _lobbyApiClient = lobbyApiClient;
            _sportCustomizer = sportCustomizer;
            _gamingNetworkEngine = gamingNetworkEngine;
            _appStorage = appStorage;
            _currentInviteCode = "";

            // Sends the stored invite code; on success opens the steps page at its Welcome step
            // with that code as the pool key.
            _joinCommand = new Command(async () =>
            {
                var poolResponse = await _lobbyApiClient.JoinPrivatePool(_currentInviteCode);

                // A null response and a Success that is not true both fall to the error branch;
                // the message text may then be null.
                if (poolResponse?.Success == true)
                {

                    var poolSelection = new PrivatePoolsStepsPageViewModel.PrivatePoolSelection();
                    poolSelection.PoolKey = _currentInviteCode;

                    var privatePoolsPage = new PrivatePoolsStepsPage()
                    {
                        BindingContext = new PrivatePoolsStepsPageViewModel(
                            _navigationContext,
                            _lobbyApiClient,
                            _sportCustomizer,
                            _gamingNetworkEngine,
                            _userProfile,
                            null,
                            poolSelection,
                            PrivatePoolsStepsPageViewModel.PrivatePoolSteps.Welcome
                        )
                    };
                    // The modal is popped before the push, so the steps page goes onto the inner
                    // navigation stack.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await _navigationContext.PopModalAsync();
                        await _navigationContext.PushInnerAsync(privatePoolsPage);
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Invite Code", poolResponse?.ErrorStatus?.ErrorMessage);
                    });
                }
            });
            PoolsBrazeUtility.LogBrazeEvent("PrivatePoolsHome");

            GetPrivatePools();
        }

        public void GetPrivatePools()
        {
            // Set before the work is posted to the main thread, so the loading indicator shows
            // right away.
            IsLoading = true;
            Device.BeginInvokeOnMainThread(async () =>
            {

                IEntryGroupApiClient entryGroupApiClient = PoolsApp.Instance.DependencyLocator.Get<IEntryGroupApiClient>();
                // The two requests are awaited one after the other, not in parallel.
                var response = await _lobbyApiClient.GetMyPrivatePools(true);
                var upcomingEntriesResponse = await entryGroupApiClient.GetMyUpcomingEntries();
                if (upcomingEntriesResponse.Success == true)
                {
                    _upcomingEntries = new List<EntryGroupSet>(upcomingEntriesResponse.UpcomingPoolEntries);
                }
                else
                {
                    _upcomingEntries = new List<EntryGroupSet>();
                }

                if (response.Success == true)
                {
                    // OrderBy on a bool puts false first and is stable, so pools the user has not
                    // entered come first in their original order: entered A, not-entered B,
                    // entered C becomes B, A, C.
                    _myPrivatePools = response.PrivatePoolJoins.OrderBy(joinedPrivatePool => joinedPrivatePool.JoinStatus.HasCurrentUserEnteredPool).ToList();
                    // The profile is refreshed before RefreshItems so the create and join steps
                    // pages receive current user data.
                    _userProfile = await ALVITIA.Gaming.App.DependencyLocator.Get<IUserProfileModule>().UpdateAndGetUserInfoAsync();
                    RefreshItems();
                }
                else
                {
                    // On failure the list is not rebuilt; closing the error dialog pops the modal.
                    ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Private Pools", "There was an error retrieving private pools.  Please try again later!", new Command(async () =>
                     {
                         await _navigationContext.PopModalAsync();
                     }));
                }
                // Reached after either branch, so a failed load also clears the loading state.
                IsLoading = false;
            });
        }

        #endregion
        public OneColumnButtonViewModel JoinButton
        {
            get { return _joinButton; }
            set
            {
                SetProperty(ref _joinButton, value);
            }
        }

        /// <summary>
        /// Builds the finish page for the given pool key and hands it to NextPage on the main
        /// thread.
        /// </summary>
        public void OpenShare(string poolKey)
        {
            var poolSelection = new PrivatePoolsStepsPageViewModel.PrivatePoolSelection();
            poolSelection.PoolKey = poolKey;
            PrivatePoolsFinishPageViewModel viewModel = new PrivatePoolsFinishPageViewModel(_navigationContext, _lobbyApiClient, _sportCustomizer, _gamingNetworkEngine, poolSelection);

            var privatePoolsFinishPage = new PrivatePoolsFinishPage()
            {
                BindingContext = viewModel
            };

            Device.BeginInvokeOnMainThread(() =>
            {
                NextPage.Execute(privatePoolsFinishPage);
            });
        }

        /// <summary>
        /// Creates a new collection on each call rather than editing the old one, so the bound list
        /// redraws from scratch.
        /// </summary>
        public void RefreshItems()
        {

            var initial = new ObservableCollection<PrivatePoolsHomePageGroup>();
            var sessionResult = new PrivatePoolsHomePageGroup(false);

            var headerVm = new PrivatePoolsStepsHeaderViewModel("", "Create a Pool", "Make your own pools to play with your friends and family.", false, false);
            headerVm.ViewMargin = new Thickness(20, 35, 20, 0);

            var createPoolButton = new OneColumnButtonViewModel("Create Pool", new Command(async () =>
            {
                // Ignores taps while a configuration request or a pool load is in progress.
                if (IsLoading)
                {
                    return;
                }

                IsLoading = true;
                var configResp = await _lobbyApiClient.GetPoolConfiguration();
                IsLoading = false;

                // Creation is only blocked when the request succeeds and returns an empty pick set
                // list. If PickSets is null, null == 0 is false, and a failed request also gets
                // past this check, so the steps page opens anyway.
                if (configResp.Success == true && configResp.ConfigurationOptions.PickSets?.Count == 0)
                {
                    ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Create Pools", "No private pool question sets are currently available. Please come back again later!", new Command(() =>
                    {

                    }));
                    return;
                }

                // No selection is passed, so the steps page starts fresh at the sport choice.
                var privatePoolsPage = new PrivatePoolsStepsPage()
                {
                    BindingContext = new PrivatePoolsStepsPageViewModel(
                        _navigationContext,
                        _lobbyApiClient,
                        _sportCustomizer,
                        _gamingNetworkEngine,
                        _userProfile,
                        null,
                        null,
                        PrivatePoolsStepsPageViewModel.PrivatePoolSteps.ChooseYourSport
                    )
                };

                NextPage.Execute(privatePoolsPage);
            }), ButtonStyleEnum.Submit, ButtonSizeEnum.Small);
            createPoolButton.ViewMargin = new Thickness(40, 10, 40, 10);
            createPoolButton.SetEnabled();

            IBonusOffersApiClient bonusOffersApiClient = PoolsApp.Instance.DependencyLocator.Get<IBonusOffersApiClient>();
            IAuthenticationModule authModule = PoolsApp.Instance.DependencyLocator.Get<IAuthenticationModule>();

            ReferAFriendPromoViewModel referAFriendVm = new ReferAFriendPromoViewModel(
                _gamingNetworkEngine,
                _navigationContext,
                bonusOffersApiClient,
                authModule,
                MarketingOfferApiClient.MarketingZones.PrivatePoolHomePromo);

            // The same separator instance is added after each section, up to three times.
            var lineSeparator = new SingleLineSeparatorViewModel(new Thickness(0, 8, 0, 0), SingleLineSeparatorViewModel.SeparatorType.Thick);
            sessionResult.Add(headerVm);
            sessionResult.Add(createPoolButton);
            sessionResult.Add(referAFriendVm);
            sessionResult.Add(lineSeparator);

            var joinPoolHeaderVm = new PrivatePoolsStepsHeaderViewModel("", "Join a Pool", "Enter the Invitation code sent by the pool owner.", false, false);
            joinPoolHeaderVm.ViewMargin = new Thickness(20, 35, 20, 0);

            // The first callback stores the code and runs the join command directly; the second
            // stores it and turns the Submit button on or off.
            var dataEntryVm = new PrivatePoolsStepsDataEntryViewModel("", "", "Enter Join Code", false, new Command<string>(inviteCode =>
            {
                _currentInviteCode = inviteCode;
                _joinCommand.Execute(null);
            }), new Command<string>(inviteCode =>
            {
                _currentInviteCode = inviteCode;
                // JoinButton is read when the callback runs, so it refers to the button assigned
                // below, not one from an earlier rebuild. An empty code disables Submit.
                JoinButton.IsDisabled = inviteCode == "";
            }), false);

            dataEntryVm.ViewMargin = new Thickness(20, 0, 20, 0);

            // A new Submit button is made on each rebuild, starting disabled until a code is
            // typed.
            JoinButton = new OneColumnButtonViewModel("Submit", this._joinCommand, ButtonStyleEnum.Submit, ButtonSizeEnum.Small);
            JoinButton.IsDisabled = true;
            JoinButton.ViewMargin = new Thickness(40, 10, 40, 10);

            sessionResult.Add(joinPoolHeaderVm);
            sessionResult.Add(dataEntryVm);
            sessionResult.Add(JoinButton);
            sessionResult.Add(lineSeparator);

            // The My Pools section is added only when at least one pool was returned.
            if (_myPrivatePools.Count > 0)
            {
                var myPoolsHeaderVm = new PrivatePoolsStepsHeaderViewModel("", "My Pools", "", false, false);
                myPoolsHeaderVm.ViewMargin = new Thickness(20, 35, 20, 0);

                // The colour is read from the application resource dictionary, so that key must be
                // defined there.
                myPoolsHeaderVm.HeaderSubTextColor = (Color)Application.Current.Resources["FB_LOST_TEXT"];

                sessionResult.Add(myPoolsHeaderVm);

                foreach (var joinedPrivatePool in _myPrivatePools)
                {
                    var pool = joinedPrivatePool.PoolDetails;

                    // Pools the user has entered are shown as YourPool, the others as MyPool;
                    // every tap command is routed to this view model's handlers.
                    var myPool = new PoolSummaryCellViewModel(
                        _navigationContext,
                        _gamingNetworkEngine,
                        _sportCustomizer,
                        _pickSetRendering,
                        joinedPrivatePool.JoinStatus.HasCurrentUserEnteredPool ? PoolSummaryCellViewModel.PoolState.YourPool: PoolSummaryCellViewModel.PoolState.MyPool,
                        pool,
                        null,
                        new Command<Pool>(EditEntryTapped),
                        new Command<Pool>(AddEntryTappedAsync),
                        new Command<Pool>(ShareTapped),
                        new Command<Pool>(MyPoolTapped),
                        new Command<string>(OpenRemoveConfirmationAsync));


                    // Entries are matched to a pool by PoolKey; only the first matching entry
                    // group is used, and a pool with no match keeps its cell without entry data.
                    EntryGroupSet upcomingEntries = _upcomingEntries.FirstOrDefault(groupSet => groupSet.PoolDetails.PoolKey == pool.PoolKey);
                    if (upcomingEntries != null)
                    {
                        myPool.SetEntryData(upcomingEntries.EntryDetails);
                    }
                    sessionResult.Add(myPool);
                }
                sessionResult.Add(lineSeparator);
            }

            initial.Add(sessionResult);

            // Setting the property raises the change notification that makes the view rebind to
            // the new list.
            GroupSource = initial;
        }

        /// <summary>
        /// Pops the modal, then pushes a picks page for the pool that goes back one page when done.
        /// </summary>
        public async void MyPoolTapped(Pool pool)
        {
            PicksPage page = new PicksPage()
            {
                BindingContext = new PicksPageViewModel(
                    _navigationContext,
                    _gamingNetworkEngine,
                    _appStorage,
                    _sportCustomizer,
                        _pickSetRendering,
                    pool,
                    PickPageCommonViewModel.WhereToGoWhenDone.BackOne,
                    null)
            };
            await _navigationContext.PopModalAsync();

            await _navigationContext.PushInnerAsync(page);
        }


        public ObservableCollection<PrivatePoolsHomePageGroup> GroupSource
        {
            get { return this._groupSource; }
            set
            {
                SetProperty(ref _groupSource, value);
            }
        }

        /// <summary>
        /// Only records that the view has appeared at least once.
        /// </summary>
        public void ViewAppearing()
        {
            if (!_viewLoaded)
            {
                _viewLoaded = true;
            }
        }
        public void ViewDisappearing()
        {
        }

        #region fourth color screen

        /// <summary>
        /// Opens the same picks page as MyPoolTapped, with the same pop-then-push order.
        /// </summary>
        public async void AddEntryTappedAsync(Pool pool)
        {
            PicksPage page = new PicksPage()
            {
                BindingContext = new PicksPageViewModel(
                    _navigationContext,
                    _gamingNetworkEngine,
                    _appStorage,
                    _sportCustomizer,
                        _pickSetRendering,
                    pool,
                    PickPageCommonViewModel.WhereToGoWhenDone.BackOne,
                    null)
            };
            await _navigationContext.PopModalAsync();

            await _navigationContext.PushInnerAsync(page);
        }

        /// <summary>
        /// The pop is awaited before the push, so the page lands on the inner navigation stack.
        /// </summary>
        public async void EditEntryTapped(Pool pool)
        {
            PoolEntryGroupsPage page = new PoolEntryGroupsPage()
            {
                BindingContext = new PoolEntryGroupsPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, _gamingNetworkEngine, pool, false)
            };
            await _navigationContext.PopModalAsync();

            await _navigationContext.PushInnerAsync(page);
        }

        /// <summary>
        /// The share service is resolved on each tap; the message is built from the sportsbook base
        /// URI and the pool's name, key and entry fee.
        /// </summary>
        public void ShareTapped(Pool pool)
        {
            IShare _share = DependencyService.Get<IShare>();

            _share.Share("Come and join my Pool", ShareMessageFormatter.FormatPrivatePools(_gamingNetworkEngine.SportsbookBase.BaseUri.ToString(), pool.Name, pool.PoolKey, pool.EntryFee));
        }

        /// <summary>
        /// Shows a confirmation popup. Confirming unjoins the pool on the main thread, then reloads
        /// the list on success or shows an error otherwise; cancelling only closes the popup.
        /// </summary>
        public async void OpenRemoveConfirmationAsync(string poolKey)
        {
            RemovePoolModalViewModel viewModel = new RemovePoolModalViewModel(() =>
            {
                IsLoading = true;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // A null response goes to the error branch, and the default message helper
                    // then receives a null error status.
                    var response = await _lobbyApiClient.UnJoinPrivatePool(poolKey);
                    if (response?.Success == true)
                    {
                        // GetPrivatePools sets IsLoading again and clears it on its own once
                        // the reload has finished.
                        GetPrivatePools();
                    }
                    else
                    {
                        // Cleared here because the failure path never calls GetPrivatePools, which
                        // is the method that would clear it.
                        IsLoading = false;
                        ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Delete Private Pool", ErrorMessageUtility.GetDefaultMessage(response?.ErrorStatus), new Command(() =>
                        {

                        }));
                    }
                    // The popup closes in both cases, after the reload has started or the error
                    // has been shown.
                    await _navigationContext.PopPopupAsync();
                });

            }, () =>
            {
                // The pop is not awaited, so the cancel callback returns at once.
                _navigationContext.PopPopupAsync();
            });

            var page = new RemovePoolModal()
            {
                BindingContext = viewModel
            };

            await _navigationContext.PushPopupAsync(page);
        }
        #endregion fourth color screen

    }
}
