using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Enums;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// The CVV entry of the quick deposit dialog for the selected stored card. A value is valid
    /// when it is all digits and as long as the card's code (4 for American Express, else 3). Each
    /// change runs the owner's update command, which decides whether the deposit button may be
    /// pressed.
    /// </summary>
    public class CVVViewModel : BaseViewModel
    {
        private readonly Command _updateCvv;
        private readonly QuickPaymentStoredPaymentInstrumentV2 _instrument;
        private string _value;
        private bool _isPaymentProcessing;

        public CVVViewModel(QuickPaymentStoredPaymentInstrumentV2 instrument, Command updateCvv, bool isPaymentProcessing)
        {
            _instrument = instrument;
            _updateCvv = updateCvv;
            _isPaymentProcessing = isPaymentProcessing;
        }

        public int MaxLength =>
            Enum.TryParse<PaymentType>(_instrument?.PaymentType, out var paymentType) && paymentType == PaymentType.AmericanExpress ? 4 : 3;

        public string Value
        {
            get => _value;
            set
            {
                if (IsPaymentProcessing) return;
                SetProperty(ref _value, value);
                OnPropertyChanged(nameof(IsValid));
                _updateCvv?.Execute(null);
            }
        }

        public bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(_value) || _value.Length != MaxLength) return false;
                foreach (var c in _value)
                {
                    if (!char.IsDigit(c)) return false;
                }
                return true;
            }
        }

        public bool IsPaymentProcessing
        {
            get => _isPaymentProcessing;
            set
            {
                SetProperty(ref _isPaymentProcessing, value);
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        public bool IsEnabled => !IsPaymentProcessing;

        /// <summary>
        /// Drops a typed value without running the update command.
        /// </summary>
        public void ClearCvv()
        {
            if (_value == null) return;
            _value = null;
            OnPropertyChanged(nameof(Value));
            OnPropertyChanged(nameof(IsValid));
        }
    }
}
