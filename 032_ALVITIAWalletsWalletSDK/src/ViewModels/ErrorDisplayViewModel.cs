using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Enums;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Services;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// The error page of the quick deposit dialog. Closing it ends the caller's quick deposit with
    /// the matching status (DenyDeposit for a denied deposit, otherwise UnknownError); contact us
    /// opens the configured support link through the host.
    /// </summary>
    public class ErrorDisplayViewModel : BaseViewModel
    {
        private readonly TaskCompletionSource<PaymentResult> _taskCompletionSource;
        public INavigationContext _navigationContext;
        public DeeplinkURIs _deeplinkURIs;

        public ErrorDisplayViewModel(TaskCompletionSource<PaymentResult> taskCompletionSource, ErrorReason errorReason)
        {
            _taskCompletionSource = taskCompletionSource;
            ErrorReason = errorReason;

            OnClose = new Command(async () =>
            {
                _taskCompletionSource?.TrySetResult(new PaymentResult
                {
                    Status = ErrorReason == ErrorReason.DenyDeposit ? QuickDepositStatus.DenyDeposit : QuickDepositStatus.UnknownError
                });
                await WalletModule.DependencyLocator.Get<INavigationService>().PopAllPopupPageAsync(true);
            });

            ContactUsTapped = new Command(() =>
            {
                if (!string.IsNullOrWhiteSpace(_deeplinkURIs?.ContactUsUri))
                {
                    OpenWalletSdkDeeplink?.Invoke(this, new Uri(_deeplinkURIs.ContactUsUri));
                }
            });
        }

        public ErrorReason ErrorReason { get; }

        public EventHandler<Uri> OpenWalletSdkDeeplink { get; set; }

        public Command OnClose { get; }

        public Command ContactUsTapped { get; }

        public string Header => ErrorReason == ErrorReason.UnknownFailure ? "Something went wrong" : "Deposit unavailable";

        public string Message
        {
            get
            {
                switch (ErrorReason)
                {
                    case ErrorReason.DenyDeposit:
                        return "Deposits are not available for your account right now. Please contact us.";
                    case ErrorReason.RequestedDepositAmountAboveMaximum:
                        return "The amount is above your deposit maximum. Please contact us.";
                    default:
                        return "We could not load your deposit options. Please try again.";
                }
            }
        }
    }
}
