/*
 * Modal page that shows parlay boost details. It binds a fresh ParlayBoostMoreInfoPageViewModel,
 * takes a promotion's description through AddPromotionalOfferDetails, and dismisses itself when
 * closed or after opening the promotions deeplink. On iOS the background padding follows the
 * safe-area insets each time the page appears.
 */
using System;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Pages;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Pages
{
    public partial class ParlayBoostMoreInfoPage : CloseBackgroundModalPage
    {
        private ParlayBoostMoreInfoPageViewModel _viewModel;
        private IGamingNavigationContext _navigationContext;

        public ParlayBoostMoreInfoPage()
        {
            this.InitializeComponent();

            if (Device.RuntimePlatform == Device.iOS)
            {
                // Fixed top padding, used until OnAppearing replaces it with the measured
                // safe-area insets.
                this.background.Padding = new Thickness(0, 47, 0, 0);
            }

            // Direct cast, so a navigation context that does not implement
            // IGamingNavigationContext throws here during construction.
            this._navigationContext = (IGamingNavigationContext)BettingApp.Instance.DependencyLocator.Get<Inf.Native.Interfaces.INavigationContext>();

            this._viewModel = new ParlayBoostMoreInfoPageViewModel();
            this.BindingContext = this._viewModel;
        }

        private void DismissMoreInfoPage(object sender, EventArgs e)
        {
            this.Dismiss();
        }

        private void TermsAndConditionsTapped(object sender, EventArgs e)
        {
            // Opens the promotions deeplink before the modal dismisses itself.
            this._navigationContext.OpenDeeplink("dksb://sb/promos");
            Dismiss();
        }

        public void AddPromotionalOfferDetails(PromotionalOffer promotionalOffer)
        {
            // A null offer sets the description to null instead of throwing.
            this._viewModel.PromotionDescriptionText = promotionalOffer?.PromoDescription;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Keeps _viewModel pointing at a replacement view model of the same type; any other
            // binding context leaves it unchanged.
            if (this.BindingContext is ParlayBoostMoreInfoPageViewModel)
            {
                this._viewModel = this.BindingContext as ParlayBoostMoreInfoPageViewModel;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Device.RuntimePlatform == Device.iOS)
            {
                // The top inset pads background and the bottom inset pads background2.
                var insets = this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets();
                this.background.Padding = new Thickness(0, insets.Top, 0, 0);
                this.background2.Padding = new Thickness(0, 0, 0, insets.Bottom);
            }
        }
    }
}
