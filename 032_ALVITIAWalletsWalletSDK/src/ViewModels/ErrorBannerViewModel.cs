using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Pages;
using ALVITIA.Wallets.WalletSDK.Services;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// The banner over the quick deposit dialog after a failed deposit: it shows the failure and
    /// offers the secure deposit web flow instead. A failure without an answer from the payments
    /// service (PMT-500) can't be retried in the dialog, so it blocks the deposit button.
    /// </summary>
    public class ErrorBannerViewModel : BaseViewModel
    {
        private const string NoAnswerErrorCode = "PMT-500";

        private readonly LoadingPage _loadingPage;
        private readonly INavigationService _navigationService;
        private readonly Command _updateIsNonContinuableFailure;
        private readonly SecureDepositPopupPage _secureDepositPopupPage;
        private PaymentResponse _paymentResponse;

        public ErrorBannerViewModel(LoadingPage loadingPage, INavigationService navigationService, Command updateIsNonContinuableFailure, SecureDepositPopupPage secureDepositPopupPage)
        {
            _loadingPage = loadingPage;
            _navigationService = navigationService;
            _updateIsNonContinuableFailure = updateIsNonContinuableFailure;
            _secureDepositPopupPage = secureDepositPopupPage;

            OpenSecureDeposit = new Command(async () =>
            {
                if (_secureDepositPopupPage != null)
                {
                    await _navigationService.PushPageAsync(_secureDepositPopupPage);
                }
            });
        }

        public PaymentResponse PaymentResponse
        {
            get => _paymentResponse;
            set
            {
                SetProperty(ref _paymentResponse, value);
                OnPropertyChanged(nameof(ErrorMessage));
                OnPropertyChanged(nameof(ErrorCode));
                _updateIsNonContinuableFailure?.Execute(ErrorCode == NoAnswerErrorCode);
            }
        }

        public string ErrorCode => _paymentResponse?.ErrorStatus?.Code;

        public string ErrorMessage => ErrorCode == null
            ? null
            : $"Your deposit could not be completed ({ErrorCode}). Try again or use another deposit method.";

        /// <summary>
        /// Opens the secure deposit web flow over the dialog.
        /// </summary>
        public Command OpenSecureDeposit { get; }
    }
}
