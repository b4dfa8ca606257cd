/*
 * Popup page titled "Deposit" that shows a view supplied through SetWebViewContent. Closing it
 * with the close button or the back button records a close event, passes a UserCancelled
 * PaymentResult to the callback given at construction, and pops every popup page. A tap on the
 * background does not close it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Services;
using ALVITIA.Wallets.WalletSDK.Util;

namespace ALVITIA.Wallets.WalletSDK.Pages
{
    public partial class SecureDepositPopupPage : PopupPage
    {
        bool _handlingOnClose;

        private Action<PaymentResult> _setPaymentResult;

        public SecureDepositPopupPage(Action<PaymentResult> setPaymentResult)
        {
            InitializeComponent();
            PageTitle.Text = "Deposit";
            _setPaymentResult = setPaymentResult;
        }

        private async void HandleOnClose()
        {
            // The flag drops repeat close requests while the pop is awaited, so the callback runs
            // once for each close.
            if (_handlingOnClose)
            {
                return;
            }
            _handlingOnClose = true;
            WalletsEventTracker.TrackEvent("CloseSecureDepositPopup");
            _setPaymentResult(new PaymentResult
            {
                Status = Enums.QuickDepositStatus.UserCancelled
            });
            await WalletModule.DependencyLocator.Get<INavigationService>().PopAllPopupPageAsync();
            _handlingOnClose = false;
        }

        private void ClosePage_OnClicked(object sender, System.EventArgs e)
        {
            HandleOnClose();
        }

        protected override bool OnBackButtonPressed()
        {
            HandleOnClose();
            // Returning true stops the default back navigation, which leaves the close to
            // HandleOnClose.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            return false;
        }

        public void SetWebViewContent(View view)
        {
            WebViewContent.Content = view;
        }
    }
}
