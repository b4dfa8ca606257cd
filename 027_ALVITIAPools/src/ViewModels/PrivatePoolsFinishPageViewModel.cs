/*
 * Builds the single group of step items shown once a private pool has been created: an invite step
 * with a share button, a refer-a-friend promo, a separator, a picks step with its button, and a
 * back-to-lobby link. The constructor copies the pool key and success message from the selection
 * it is given, then builds the items at once through RefreshItems. Both the share button and the
 * picks button fetch the pool's details by key when tapped, and act only if the response reports
 * success. Going to picks closes the modal first, then pushes the picks page onto the inner stack.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using ALVITIA.Gaming;
using ALVITIA.Gaming.DependencyServices;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Api;
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Ident.Native.Authentication;

namespace ALVITIA.Pools.ViewModels
{
    public class PrivatePoolsFinishPageViewModel : BaseViewModel
    {
        private IGamingNavigationContext _navigationContext;
        private readonly ISportCustomizer _sportCustomizer;
        private ILobbyApiClient _lobbyApiClient;
        private IGamingNetworkEngine _gamingNetworkEngine;
        private ObservableCollection<PrivatePoolsHomePageGroup> _groupSource;
        private bool _isLoading;
        private bool _viewLoaded;
        private string _currentPoolKey;
        private string _currentPoolSuccessMessage;
        /// <summary>
        /// Read only in the constructor, to copy the key and success message into the two fields
        /// above.
        /// </summary>
        private PrivatePoolsStepsPageViewModel.PrivatePoolSelection _poolSelection;
        private bool _isRefreshing;

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// A new Command is made on each get. It only clears IsRefreshing, which ends the
        /// refreshing state without rebuilding any items.
        /// </summary>
        public ICommand RefreshCommand => new Command(() =>
        {
            IsRefreshing = false;
        });

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public void RefreshItems()
        {
            var groupSource = new ObservableCollection<PrivatePoolsHomePageGroup>();

            var findGroup = new PrivatePoolsHomePageGroup(false);

            // The success message becomes the header's sub text and can be null.
            var stepOneHeader = new PrivatePoolsStepsHeaderViewModel("", "1. Invite your friends", _currentPoolSuccessMessage, false, false)
            {
                ViewMargin = new Thickness(20, 35, 20, 0),
            };

            // The framed sub-text styling is applied only when there is a success message to show.
            if (_currentPoolSuccessMessage != null)
            {
                stepOneHeader.HeaderSubTextBackgroundColor = Color.FromHex("#332F0C");
                stepOneHeader.HeaderSubTextBorderColor = Color.FromHex("#FFEB3B");
                stepOneHeader.HeaderSubTextFrameMargin = new Thickness(0, 10, 0, 0);
                stepOneHeader.HeaderSubTextFramePadding = new Thickness(16);
                stepOneHeader.HeaderSubTextMargin = new Thickness(0, 0, 0, 0);
                stepOneHeader.HeaderSubTextSize = 14;
                stepOneHeader.HeaderSubTextLineHeight = 1.43;
            }

            // The key is joined straight into the label, so a null key gives the label "Share
            // code: ".
            var stepOneButton = new OneColumnButtonViewModel("Share code: " + _currentPoolKey, new Command(() => {
                // Posting to the main thread lets the command return at once, while the fetch and
                // the share sheet that follows run on the UI thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var response = await _lobbyApiClient.GetPoolDetails(_currentPoolKey);

                    // Success is nullable. Null and false are treated alike, and nothing is shown
                    // to the user in either case.
                    if (response.Success != null && response.Success.Value)
                    {
                        SharePool(response.PoolDetails);
                    }
                });
            }))
            {
                ViewMargin = new Thickness(40, 10, 40, 10)
            };

            stepOneButton.SetEnabled();

            // refer a friend promo 
            IBonusOffersApiClient bonusOffersApiClient = PoolsApp.Instance.DependencyLocator.Get<IBonusOffersApiClient>();
            // These come from PoolsApp's locator, whereas MyPoolTappedAsync resolves its services
            // from ALVITIA.Gaming.App's locator.
            IAuthenticationModule authenticationModule = PoolsApp.Instance.DependencyLocator.Get<IAuthenticationModule>();
            var referAFriendDisplay = new ReferAFriendPromoViewModel(_gamingNetworkEngine, _navigationContext, 
                bonusOffersApiClient, authenticationModule, MarketingOfferApiClient.MarketingZones.Top);

            var singleLineSeparator = new SingleLineSeparatorViewModel(new Thickness(0,10,0,0),
                                                                        SingleLineSeparatorViewModel.SeparatorType.Thick);

            findGroup.Add(stepOneHeader);
            findGroup.Add(stepOneButton);
            findGroup.Add(referAFriendDisplay);
            findGroup.Add(singleLineSeparator);

            var stepTwoHeader = new PrivatePoolsStepsHeaderViewModel("", "2. Make your Picks", "You can make your picks now or before your Pool starts.", false, false)
            {
                ViewMargin = new Thickness(20, 35, 20, 0),
            };

            var stepTwoButton = new OneColumnButtonViewModel("Make Your Picks", new Command(() => {

                // This is set before the fetch is queued, so the loading state covers the details
                // request.
                IsLoading = true;

                Device.BeginInvokeOnMainThread(async () =>
                {
                    var response = await _lobbyApiClient.GetPoolDetails(_currentPoolKey);

                    if (response.Success != null && response.Success.Value)
                    {
                        MyPoolTappedAsync(response.PoolDetails);
                    }

                    // This is reset whether or not the fetch succeeded. MyPoolTappedAsync is async
                    // void and not awaited, so loading ends before its navigation completes.
                    IsLoading = false;
                });
            }))
            {
                ViewMargin = new Thickness(40, 10, 40, 10)
            };

            stepTwoButton.SetEnabled();

            findGroup.Add(stepTwoHeader);
            findGroup.Add(stepTwoButton);
            // Closes the private pools modal (the lobby is under it, as MyPoolTappedAsync expects)
            // without awaiting, so the tap handler finishes before navigation completes.
            var closeBtn = new OneColumnButtonViewModel("Back to Lobby", new Command(() => {
                _navigationContext.PopModalAsync();
            }), ButtonStyleEnum.Link);

            closeBtn.ViewMargin = new Thickness(40, 10, 40, 10);

            closeBtn.SetTransparent();

            findGroup.Add(closeBtn);

            groupSource.Add(findGroup);

            // The whole collection is swapped in one assignment, so bindings get a single property
            // change and any earlier groups are dropped.
            GroupSource = groupSource;
        }

        /// <summary>
        /// Callers cannot await this method because it is async void. The picks page and its view
        /// model are built before any navigation, so the page is ready to push as soon as the modal
        /// closes.
        /// </summary>
        public async void MyPoolTappedAsync(Pool pool)
        {
            var networkEngine = ALVITIA.Gaming.App.DependencyLocator.Get<IGamingNetworkEngine>();
            var appStorage = ALVITIA.Gaming.App.DependencyLocator.Get<IAppStorage>();
            var pickSetRendering = ALVITIA.Gaming.App.DependencyLocator.Get<IPickSetRendering>();
            PicksPage picksPage = new PicksPage()
            {
                BindingContext = new PicksPageViewModel(_navigationContext, networkEngine, appStorage, _sportCustomizer, pickSetRendering, pool, PickPageCommonViewModel.WhereToGoWhenDone.AllTheWayBack)
            };

            // The modal must be popped first, so that the picks page is pushed on the inner stack
            // beneath it rather than hidden behind the modal.
            await _navigationContext.PopModalAsync();

            await _navigationContext.PushInnerAsync(picksPage);
        }

        private void SharePool(Pool pool)
        {
            IShare share = DependencyService.Get<IShare>();

            // The share message uses this view model's stored key, not a key taken from the
            // fetched pool, along with the sportsbook base URI, the pool name and the entry fee.
            var shareMessage = ShareMessageFormatter.FormatPrivatePools(_gamingNetworkEngine.SportsbookBase.BaseUri.ToString(), pool.Name, _currentPoolKey, pool.EntryFee);

            share.Share("Come and join my Pool", shareMessage);
        }

        public ObservableCollection<PrivatePoolsHomePageGroup> GroupSource
        {
            get => _groupSource;
            set => SetProperty(ref _groupSource, value);
        }

        public PrivatePoolsFinishPageViewModel(IGamingNavigationContext navigationContext,
            ILobbyApiClient lobbyApiClient,
            ISportCustomizer sportCustomizer,
            IGamingNetworkEngine gamingNetworkEngine,
            PrivatePoolsStepsPageViewModel.PrivatePoolSelection poolSelection)
        {
            // Every field must be set before RefreshItems runs at the end of the constructor,
            // because the built items capture the key, the message and these services.
            _navigationContext = navigationContext;
            _lobbyApiClient = lobbyApiClient;
            _sportCustomizer = sportCustomizer;

            _gamingNetworkEngine = gamingNetworkEngine;
            _poolSelection = poolSelection;
            // poolSelection is dereferenced here, so it must not be null.
            _currentPoolKey = _poolSelection.PoolKey;
            _currentPoolSuccessMessage = _poolSelection.PoolSuccessMessage;

            RefreshItems();
        }

        public void ViewAppearing()
        {
            // Only the first appearance changes the flag. Later calls leave it set to true.
            if (!_viewLoaded)
            {
                _viewLoaded = true;
            }
        }

        public void ViewDisappearing()
        {
        }
    }
}
