using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// The deposit button of the quick deposit dialog. DisabledText names why it can't be pressed
    /// (no card, an amount outside the option's range, a missing CVV, a failure that can't be
    /// retried, a deposit in flight) and is empty while it can; a press hands true to the owner's
    /// deposit command.
    /// </summary>
    public class DepositButtonViewModel : BaseViewModel
    {
        private readonly PaymentOptionV2 _paymentOption;
        private readonly QuickDepositCustomMessaging _customMessages;
        private readonly bool _isInlineFlow;
        private decimal _paymentAmount;
        private QuickPaymentStoredPaymentInstrumentV2 _selectedInstrument;
        private bool _invalidCvv;
        private bool _isNonContinuableFailure;
        private bool _isPaymentProcessing;

        public DepositButtonViewModel(PaymentOptionV2 paymentOption,
            decimal defaultPaymentAmount,
            QuickPaymentStoredPaymentInstrumentV2 selectedInstrument,
            bool requireCvv,
            bool isCvvValid,
            bool isPaymentProcessing,
            Command onDepositPress,
            QuickDepositCustomMessaging customMessages,
            IAuthenticationModule authenticationModule,
            decimal? requestedDepositAmount)
        {
            _paymentOption = paymentOption;
            _paymentAmount = defaultPaymentAmount;
            _selectedInstrument = selectedInstrument;
            _invalidCvv = requireCvv && !isCvvValid;
            _isPaymentProcessing = isPaymentProcessing;
            _customMessages = customMessages;
            _isInlineFlow = requestedDepositAmount.HasValue;

            DepositCommand = new Command(() => onDepositPress?.Execute(true));
        }

        public Command DepositCommand { get; }

        public decimal PaymentAmount { get => _paymentAmount; set => SetAndRefresh(ref _paymentAmount, value); }

        public QuickPaymentStoredPaymentInstrumentV2 SelectedInstrument { get => _selectedInstrument; set => SetAndRefresh(ref _selectedInstrument, value); }

        public bool InvalidCVV { get => _invalidCvv; set => SetAndRefresh(ref _invalidCvv, value); }

        public bool IsNonContinuableFailure { get => _isNonContinuableFailure; set => SetAndRefresh(ref _isNonContinuableFailure, value); }

        public bool IsPaymentProcessing { get => _isPaymentProcessing; set => SetAndRefresh(ref _isPaymentProcessing, value); }

        public string DisabledText
        {
            get
            {
                if (IsPaymentProcessing) return "Processing...";
                if (IsNonContinuableFailure || SelectedInstrument == null)
                {
                    return (_isInlineFlow ? _customMessages?.CustomInlineDisabledButtonText : _customMessages?.CustomDisabledButtonText) ?? "Deposit Unavailable";
                }
                if (PaymentAmount <= 0 ||
                    (_paymentOption != null && PaymentAmount < _paymentOption.PaymentAmountMinimum) ||
                    (_paymentOption != null && _paymentOption.PaymentAmountMaximum > 0 && PaymentAmount > _paymentOption.PaymentAmountMaximum))
                {
                    return "Enter a Valid Amount";
                }
                if (InvalidCVV) return "Enter CVV";
                return string.Empty;
            }
        }

        public bool IsEnabled => string.IsNullOrEmpty(DisabledText);

        public string ButtonText
        {
            get
            {
                if (!IsEnabled) return DisabledText;
                var custom = _isInlineFlow ? _customMessages?.CustomInlineButtonText : _customMessages?.CustomButtonText;
                return custom ?? $"Deposit {PaymentAmount:0.00}";
            }
        }

        private void SetAndRefresh<T>(ref T field, T value)
        {
            field = value;
            OnPropertyChanged(null);
        }
    }
}
