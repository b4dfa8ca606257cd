/*
 * Hosts the bet-history screen on a scrollable items view. The constructor pulls services from the
 * app's dependency locator, builds and binds a MyBetsPageViewModel, then wires up tab selection
 * and scroll events. Appearing loads the current tab's history and subscribes to cashout updates,
 * and disappearing releases them. On Android the first appearance is skipped by OnAppearing and
 * has to come through AndroidAppear, tracked by a static flag shared across instances. Scrolling
 * to the last item of a list holding 26 or more bets fetches the next batch, and repeated scroll
 * events for the same last index are ignored.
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

    public partial class MyBetsPageCV : ContentPage
    {
        /// <summary>
        /// Static, so one value covers every instance; it is set true on appearing and false on
        /// disappearing.
        /// </summary>
        public static bool _isVisible;
        /// <summary>
        /// Last visible index from the previous scroll event. It starts at -1, so the first event
        /// is never treated as a repeat.
        /// </summary>
        private int _previousLastVisibleItemIndex = -1;
        private MyBetsPageViewModel _viewModel;
        private IBookieApiClient _bookieApiClient;

        /// <summary>
        /// Static and shared by all instances; it decides whether OnAppearing or AndroidAppear does
        /// the work for an Android appearance.
        /// </summary>
        private static bool _hasDissappearedOnce = false;

        public MyBetsPageCV()
        {
            this.InitializeComponent();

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
            // Reset on each construction, so a new page on Android again relies on AndroidAppear
            // for its first load.
            _hasDissappearedOnce = false;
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

            this.list.Scrolled += this.List_Scrolled;

            this.sliderGamesButtonView.BindingContext = BettingApp.Instance.DependencyLocator.Get<ISliderGamesButtonMyBetsViewModel>();
            this.sliderGamesButtonView.CurrentPage = this;
        }

        /// <summary>
        /// Scrolled fires many times per gesture, so work happens only when the last visible index
        /// changes. With 30 bets, the first event reporting index 29 fetches the next batch, and
        /// further events still at 29 return early.
        /// </summary>
        private async void List_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            if (e.LastVisibleItemIndex == this._previousLastVisibleItemIndex)
            {
                return;
            }

            this._previousLastVisibleItemIndex = e.LastVisibleItemIndex;
            // Pages only for lists of at least 26 bets; the footer indicator stays up while the
            // fetch is awaited.
            if (this._viewModel.ListOfBets.Count >= 26 && this._viewModel.ListOfBets.Count - 1 == e.LastVisibleItemIndex)
            {
                this._viewModel.IsFooterLoadingIndicatorVisible = true;
                await this._viewModel.GetNextBets();
                this._viewModel.IsFooterLoadingIndicatorVisible = false;
            }
        }

        protected override void OnAppearing()
        {
            // On Android this body runs only after some instance has disappeared; AndroidAppear
            // covers the first appearance.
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
        /// Releases the cashout and tab-controller subscriptions, then records the disappearance so
        /// later Android appearances use OnAppearing.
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
        /// Scrolls to the first item after a tab switch. Exceptions are logged to analytics and not
        /// rethrown from the handler.
        /// </summary>
        private void MyBetsTabsViewModel_TabSelected(object sender, string e)
        {
            try
            {
                if (this.list?.ItemsSource != null)
                {
                    // The cast throws for any item that is not a BetViewModelWrapper; the catch
                    // below logs that.
                    var firstItem = this.list.ItemsSource.Cast<BetViewModelWrapper>().FirstOrDefault();
                    this.list.ScrollTo(firstItem, null, ScrollToPosition.End, false);
                }
            }
            catch (Exception ex)
            {
                BettingApp.Instance.DependencyLocator.Get<IAnalyticsClient>().LogUnhandledException(ex);
            }
        }

        public void GoToAllTab()
        {
            this._viewModel.Tabs.AllTab.SelectTab();
        }

        /// <summary>
        /// Runs the appearing steps only on Android before any disappearance is recorded, which is
        /// the case OnAppearing skips.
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
