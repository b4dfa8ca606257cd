/*
 * Hosts the bet-history screen built on a ListView. The constructor pulls services from the app's
 * dependency locator, builds and binds a MyBetsPageViewModel from them, then wires up tab
 * selection and item-appearing events. Appearing loads the current tab's bet history and
 * subscribes to cashout updates, and disappearing releases those subscriptions. On Android the
 * first appearance is skipped by OnAppearing and has to come through AndroidAppear, tracked by a
 * static flag that all instances share. Paging is driven by the list: when the last row of a list
 * holding 26 or more bets appears, the next batch is fetched.
 */
namespace ALVITIA.Betting.Pages
{
    using System;
    using System.Linq;
    using ALVITIA.Betting.Api.Bookie;
    using ALVITIA.Betting.Api.Enterprise;
    using ALVITIA.Betting.Api.Wager;
    using ALVITIA.Betting.ViewModels;
    using ALVITIA.Ident.Native.Authentication;
    using ALVITIA.Inf.Native.Interfaces;
    using ALVITIA.Inf.Native.Networking;
    using FendeFen.EventTracker;
    using ALVITIA.Native.Interfaces;
    using ALVITIA.Native.MyBetsV2.ViewModels;
    using ALVITIA.Native.Views;
    using ALVITIA.SportingEvents.Utilities;
    using ALVITIA.Wallets.WalletSDK.Interfaces;
    using Xamarin.Forms;
    using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
    using Xamarin.Forms.Xaml;

    public partial class MyBetsPage : ContentPage
    {
        /// <summary>
        /// Static, so one value covers every instance; it is set true on appearing and false on
        /// disappearing.
        /// </summary>
        public static bool _isVisible;
        private MyBetsPageViewModel _viewModel;
        private IBookieApiClient _bookieApiClient;

        /// <summary>
        /// Static and shared by all instances; it decides whether OnAppearing or AndroidAppear does
        /// the work for an Android appearance.
        /// </summary>
        private static bool _hasDissappearedOnce = false;

        public MyBetsPage()
        {
            this.InitializeComponent();
            // Turns off iOS row animations for the list.
            this.list.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetRowAnimationsEnabled(false);

            var navigationContext = BettingApp.Instance.DependencyLocator.Get<INavigationContext>();
            var storage = BettingApp.Instance.AppStorage;
            var networkEngine = BettingApp.Instance.DependencyLocator.Get<INetworkEngine>();
            var eventPusher = BettingApp.Instance.DependencyLocator.Get<IEventPusherClient>();
            var authenticationModule = BettingApp.Instance.DependencyLocator.Get<IAuthenticationModule>();
            this._bookieApiClient = BettingApp.Instance.DependencyLocator.Get<IBookieApiClient>();
            var wagerApiClient = BettingApp.Instance.DependencyLocator.Get<IWagerApiClient>();
            var placeBetModule = BettingApp.Instance.DependencyLocator.Get<IPlaceBetModule>();
            var xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();
            var notEnoughFundsHelper = BettingApp.Instance.DependencyLocator.Get<INotEnoughFundsHelper>();
            var enterpriseCashoutInformationClient = BettingApp.Instance.DependencyLocator.Get<IEnterpriseCashoutInformationClient>();
            var enterpriseCashoutOperationsClient = BettingApp.Instance.DependencyLocator.Get<IEnterpriseCashoutOperationsClient>();
            // Reset on each construction, so a newly built page on Android again waits for
            // AndroidAppear before loading history.
            _hasDissappearedOnce = false;
            // The same placeBetModule instance fills two consecutive constructor parameters.
            this._viewModel = new MyBetsPageViewModel(
                navigationContext,
                storage,
                eventPusher,
                authenticationModule,
                this._bookieApiClient,
                wagerApiClient,
                placeBetModule,
                placeBetModule,
                networkEngine,
                xamarinTracker,
                notEnoughFundsHelper,
                enterpriseCashoutInformationClient,
                enterpriseCashoutOperationsClient);
            this.BindingContext = this._viewModel;
            // OnBindingContextChanged also adds this handler when BindingContext is set above, so
            // it is removed first to keep a single attachment.
            this._viewModel.Tabs.TabController.TabSelected -= this.MyBetsTabsViewModel_TabSelected;
            this._viewModel.Tabs.TabController.TabSelected += this.MyBetsTabsViewModel_TabSelected;

            this.list.ItemAppearing += this.List_ItemAppearing;

            this.sliderGamesButtonView.BindingContext = BettingApp.Instance.DependencyLocator.Get<ISliderGamesButtonMyBetsViewModel>();
            this.sliderGamesButtonView.CurrentPage = this;
        }

        /// <summary>
        /// Loads the next batch when the final row comes into view, but only once the list holds at
        /// least 26 bets. With 30 bets, index 29 appearing calls GetNextBets, while a list of 25
        /// never pages. The footer indicator is shown only while the fetch is awaited.
        /// </summary>
        private async void List_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (this._viewModel.ListOfBets.Count >= 26 && this._viewModel.ListOfBets.Count - 1 == e.ItemIndex)
            {
                this._viewModel.IsFooterLoadingIndicatorVisible = true;
                await this._viewModel.GetNextBets();
                this._viewModel.IsFooterLoadingIndicatorVisible = false;
            }
        }

        /// <summary>
        /// On Android the first appearance is left to AndroidAppear, so this body runs there only
        /// after some instance has disappeared; on other platforms it runs on every appearance.
        /// </summary>
        protected override void OnAppearing()
        {
            if (Device.RuntimePlatform != "Android" || _hasDissappearedOnce)
            {
                base.OnAppearing();
                _isVisible = true;
                var bindingContext = this.BindingContext as MyBetsPageViewModel;
                bindingContext?.GetCurrentTabBetHistory();
                bindingContext?.SubscribeToCashoutInformation();
            }
        }

        /// <summary>
        /// Releases the cashout subscription taken when appearing and detaches from the tab
        /// controller. It then records that a disappearance has happened, so later Android
        /// appearances go through OnAppearing.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            var bindingContext = this.BindingContext as MyBetsPageViewModel;
            bindingContext?.UnsubscribeFromCashoutInformation();
            bindingContext?.UnsubscribeFromTabController();

            _isVisible = false;
            _hasDissappearedOnce = true;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var bindingContext = this.BindingContext as MyBetsPageViewModel;

            if (bindingContext != null)
            {
                bindingContext.Tabs.TabController.TabSelected += this.MyBetsTabsViewModel_TabSelected;
            }
        }

        /// <summary>
        /// Scrolls back to the top after a tab switch. Any exception is logged to analytics and not
        /// rethrown from the event handler, including an item that fails the BetViewModelWrapper
        /// cast.
        /// </summary>
        private void MyBetsTabsViewModel_TabSelected(object sender, string e)
        {
            try
            {
                if (this.list?.ItemsSource != null)
                {
                    // Android uses the ScrollListToTop helper; other platforms scroll to the first
                    // item without animation.
                    if (Device.RuntimePlatform == "Android")
                    {
                        this.list.ScrollListToTop();

                    }
                    else
                    {
                        var firstItem = this.list.ItemsSource.Cast<BetViewModelWrapper>().FirstOrDefault();
                        this.list.ScrollTo(firstItem, ScrollToPosition.End, false);
                    }

                }
            }
            catch (Exception ex)
            {
                BettingApp.Instance.DependencyLocator.Get<IAnalyticsClient>().LogUnhandledException(ex);
            }
        }

        /// <summary>
        /// Selects the All tab through the view model's tab set.
        /// </summary>
        public void GoToAllTab()
        {
            this._viewModel.Tabs.AllTab.SelectTab();
        }

        /// <summary>
        /// Handles the Android appearance that OnAppearing skips, with the same steps. On Android
        /// its condition is the reverse of OnAppearing's, so only one of the two does work for a
        /// given flag state.
        /// </summary>
        public void AndroidAppear()
        {
            if (!_hasDissappearedOnce && Device.RuntimePlatform == "Android")
            {
                base.OnAppearing();
                _isVisible = true;
                var bindingContext = this.BindingContext as MyBetsPageViewModel;
                bindingContext?.GetCurrentTabBetHistory();
                bindingContext?.SubscribeToCashoutInformation();
            }
        }
    }
}
