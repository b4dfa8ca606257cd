/*
 * Shows a payment dialog as a popup that hosts a ContentView supplied through SetContent. A back
 * press or a background tap turns into a UserCancelled PaymentResult passed to the constructor's
 * callback, followed by a request to remove every WalletSDK popup. While IsPaymentProcessing is
 * true, both of those exits are blocked, so callers set it around payment work, either directly or
 * through UpdateIsPaymentProcessing. The lifecycle and animation overrides only forward to the
 * base page.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Services;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Pages
{
    public partial class DialogPage : PopupPage
    {
        /// <summary>
        /// Exact page heights, compared with ==, that turn on the extra bottom padding on iOS.
        /// </summary>
        private const double _iPhoneXScreenHeight = 812.0;
        private const double _iPhoneXSMaxAndXRScreehHeight = 896.0;

        /// <summary>
        /// Called with the cancellation result before the popups are asked to close.
        /// </summary>
        private readonly Action<PaymentResult> _setPaymentResult;
        private readonly INavigationService _navigationService;

        public DialogPage(Action<PaymentResult> setPaymentResult, INavigationService navigationService)
        {
            InitializeComponent();

            // The padding check runs once, at construction, so it reads MainPage.Height as it is
            // then; a height of 0 or any other value keeps the default padding.
            if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
            {
                if (Application.Current.MainPage.Height == _iPhoneXScreenHeight || Application.Current.MainPage.Height == _iPhoneXSMaxAndXRScreehHeight)
                {
                    BottomPadding.HeightRequest = 34;
                }
            }

            _setPaymentResult = setPaymentResult;
            _navigationService = navigationService;
        }

        /// <summary>
        /// When true, back and background taps neither cancel nor close the dialog; nothing in this
        /// page resets it.
        /// </summary>
        public bool IsPaymentProcessing { get; set; }

        public void SetContent(ContentView view)
        {
            DialogContent.Content = view;
        }

        public void UpdateIsPaymentProcessing(bool isPaymentProcessing)
        {
            IsPaymentProcessing = isPaymentProcessing;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override void OnAppearingAnimationBegin()
        {
            base.OnAppearingAnimationBegin();
        }

        protected override void OnAppearingAnimationEnd()
        {
            base.OnAppearingAnimationEnd();
        }

        protected override void OnDisappearingAnimationBegin()
        {
            base.OnDisappearingAnimationBegin();
        }

        protected override void OnDisappearingAnimationEnd()
        {
            base.OnDisappearingAnimationEnd();
        }

        protected override Task OnAppearingAnimationBeginAsync()
        {
            return base.OnAppearingAnimationBeginAsync();
        }

        protected override Task OnAppearingAnimationEndAsync()
        {
            return base.OnAppearingAnimationEndAsync();
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return base.OnDisappearingAnimationBeginAsync();
        }

        protected override Task OnDisappearingAnimationEndAsync()
        {
            return base.OnDisappearingAnimationEndAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open while a
            // payment runs.
            if (IsPaymentProcessing)
            {
                return true;
            }
            _setPaymentResult(new PaymentResult { Status = Enums.QuickDepositStatus.UserCancelled });
            // Removal is started without waiting for it, so true is returned while popups may
            // still be closing.
            _navigationService.PopAllPopupPageAsync();
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            if (IsPaymentProcessing)
            {
                // False keeps the popup open on a background tap during processing.
                return false;
            }
            _setPaymentResult(new PaymentResult { Status = Enums.QuickDepositStatus.UserCancelled });
            _navigationService.PopAllPopupPageAsync();
            // Otherwise the base result decides whether the plugin also closes this page.
            return base.OnBackgroundClicked();
        }
    }
}
