/*
 * Code-behind for the account page, with no navigation bar. It collapses or expands the header
 * through the view model's IsCollapsed flag as the list scrolls. When the page appears it reloads
 * the view model's data and subscribes the favorites view model; when it disappears it clears
 * balances and unsubscribes, so each visible period is paired. ShowFavorites is bound to
 * FavoritesWidgetViewModel.ShouldShow, and UpdateShowFavorites lazily builds a favorites widget
 * and adds it to or removes it from FavoritesContainer.
 */
using System;
using ALVITIA.Gaming.Views.Favorites;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlFilePath("Pages/AccountPage.xaml")]
    public partial class AccountPage : ContentPage
    {

        /// <summary>
        /// When false, OnBackButtonPressed reports the press as handled, so back navigation is
        /// blocked.
        /// </summary>
        private bool _allowBackButton;
        /// <summary>
        /// Built only once, on the first UpdateShowFavorites call with ShowFavorites true; later
        /// calls reuse the same instance.
        /// </summary>
        private FavoritesWidgetAccountView _favoritesWidget;

        public bool ShowFavorites
        {
            get => (bool)GetValue(ShowFavoritesProperty);
            set => SetValue(ShowFavoritesProperty, value);
        }

        public AccountPage(bool allowBackButton = true)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            this._allowBackButton = allowBackButton;
            list.Scrolled += List_Scrolled;

            ViewOrderContainer.ViewOrder = new View[] { HeaderView, list };
            
            // The path resolves against BindingContext, so ShowFavorites follows the view model's
            // favorites ShouldShow flag.
            this.SetBinding(ShowFavoritesProperty, "FavoritesWidgetViewModel.ShouldShow");
        }

        private void List_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (BindingContext is AccountPageViewModel vm)
            {
                // Two thresholds give hysteresis: collapse above 50, expand at 40 or less, and
                // anything from 41 to 50 leaves the state alone. For example, scrolling down to 60
                // collapses, and scrolling back to 45 stays collapsed. A single threshold would
                // flicker near the boundary.
                if (e.ScrollY > 50 && !vm.IsCollapsed)
                {
                    vm.IsCollapsed = true;
                }
                else if (e.ScrollY <= 40 && vm.IsCollapsed)
                {
                    vm.IsCollapsed = false;
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);

            // Attached here and detached in OnDisappearing, so the handler is only live while the
            // page is visible.
            list.ItemSelected += List_ItemSelected;

            var vm = BindingContext as AccountPageViewModel;
            // The reload task is not awaited but passed to DKHandleExceptionDefault, so
            // OnAppearing returns before the data arrives.
            vm.ReloadAllDataAsync().DKHandleExceptionDefault();
            vm.FavoritesWidgetViewModel?.Subscribe();

            if (ShowFavorites)
            {
                // The null check skips Appear when the widget has not been built yet.
                _favoritesWidget?.Appear();
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Only iOS resets the header state here.
            if (Device.RuntimePlatform != Device.iOS)
                return;

            try
            {
                // A null Parent means the page was detached, so IsCollapsed is reset and the
                // header starts expanded if the view model is shown again.
                if (Parent == null)
                {
                    var vm = BindingContext as AccountPageViewModel;
                    if (vm != null)
                        vm.IsCollapsed = false;
                }
            }
            catch
            {
                // ignored
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the press; with back navigation disallowed this
            // short-circuits before the base handler runs.
            return !_allowBackButton || base.OnBackButtonPressed();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            list.ItemSelected -= List_ItemSelected;

            var vm = BindingContext as AccountPageViewModel;
            // Balances are dropped while hidden, and the reload in OnAppearing fills them again.
            vm.ClearBalances();
            vm.FavoritesWidgetViewModel?.Unsubscribe();
        }

        /// <summary>
        /// Clearing SelectedItem removes the row highlight and lets the same row fire selection
        /// again on the next tap.
        /// </summary>
        void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        /// <summary>
        /// Gives controls fixed AutomationId strings that UI tests can use to locate them.
        /// </summary>
        void SetAutomationIdsForTesting()
        {
            // Button Ids
            WithdrawButton.AutomationId = "button-account_page-withdrawal_button";
            DepositButton.AutomationId = "button-account_page-deposit_button";
            LoginButton.AutomationId = "button-account_page-login_signup_button";

            // Tap Grid Ids
            BalanceDetailsListItem.AutomationId = "tap_grid-account_page-balance_details_navigation_item";
            ExchangeCurrenciesListItem.AutomationId = "tap_grid-account_page-exchange_currencies_navigation_item";
            FinancialCenterListItem.AutomationId = "tap_grid-account_page-financial_center_navigation_item";

            LogOutButton.AutomationId = "button-account_page-logout_button";

            // Label
            AccountBalanceLabel.AutomationId = "label-account_page-account_balance_label";
            LocationLabel.AutomationId = "label-account_page-location_label";
            AppVersionLabel.AutomationId = "label-account_page-app_version_label";
        }

        private void UpdateShowFavorites()
        {
            // Create the widget the first time they should be shown, and add
            // or remove them from the layout as needed.
            if (ShowFavorites)
            {
                if (_favoritesWidget == null)
                {
                    _favoritesWidget = new FavoritesWidgetAccountView()
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand
                    };
                    // Android gets negative vertical margins and a fixed 150 height. Other
                    // platforms get 16 horizontal margins and the DYNAMIC_BG background resource.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        _favoritesWidget.Margin = new Thickness(0, -12, 0, -12);
                        _favoritesWidget.HeightRequest = 150;
                    }
                    else
                    {
                        _favoritesWidget.Margin = new Thickness(16, 0, 16, 0);
                        _favoritesWidget.SetDynamicResource(BackgroundColorProperty, "DYNAMIC_BG");
                    }   
                }

                FavoritesContainer.Children.Add(_favoritesWidget);
            }
            else
            {
                // Removal is skipped if the widget was never created.
                if (_favoritesWidget != null)
                {
                    FavoritesContainer.Children.Remove(_favoritesWidget);
                }
            }
        }
    }
}
