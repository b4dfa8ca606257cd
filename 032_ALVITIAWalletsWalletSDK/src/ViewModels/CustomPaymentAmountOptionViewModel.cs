using System;
using System.Globalization;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// The "other amount" option after the suggested amounts. Typing an amount within the
    /// option's minimum and maximum selects it with that amount through the shared (index, amount)
    /// command; an amount outside the range leaves the selection as it is.
    /// </summary>
    public class CustomPaymentAmountOptionViewModel : BaseViewModel
    {
        private readonly Command<(int, decimal)> _selectOption;
        private string _amountText;
        private bool _isSelected;
        private bool _isPaymentProcessing;
        private int _index;
        private decimal _paymentAmountMinimum;
        private decimal _paymentAmountMaximum;
        private string _paymentCurrencyCode;
        private decimal? _requestedDepositAmount;

        public CustomPaymentAmountOptionViewModel(Command<(int, decimal)> selectOption, bool isSingleOption)
        {
            _selectOption = selectOption;
            IsSingleOption = isSingleOption;
        }

        public bool IsSingleOption { get; }

        public int Index { get => _index; set => SetProperty(ref _index, value); }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        public bool IsPaymentProcessing { get => _isPaymentProcessing; set => SetProperty(ref _isPaymentProcessing, value); }

        public decimal PaymentAmountMinimum { get => _paymentAmountMinimum; set => SetProperty(ref _paymentAmountMinimum, value); }

        public decimal PaymentAmountMaximum { get => _paymentAmountMaximum; set => SetProperty(ref _paymentAmountMaximum, value); }

        public string PaymentCurrencyCode { get => _paymentCurrencyCode; set => SetProperty(ref _paymentCurrencyCode, value); }

        public decimal? RequestedDepositAmount { get => _requestedDepositAmount; set => SetProperty(ref _requestedDepositAmount, value); }

        /// <summary>
        /// The typed amount; a leading currency sign is allowed (see PaymentAmountValidationBehavior).
        /// </summary>
        public string AmountText
        {
            get => _amountText;
            set
            {
                if (IsPaymentProcessing) return;
                SetProperty(ref _amountText, value);
                OnPropertyChanged(nameof(IsAmountValid));
                if (TryGetAmount(out var amount))
                {
                    _selectOption?.Execute((Index, amount));
                }
            }
        }

        public bool IsAmountValid => TryGetAmount(out _);

        private bool TryGetAmount(out decimal amount)
        {
            amount = 0;
            var text = _amountText?.Trim().TrimStart('$', '€', '£');
            if (string.IsNullOrEmpty(text) || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
            {
                return false;
            }
            return amount > 0 && amount >= PaymentAmountMinimum && (PaymentAmountMaximum <= 0 || amount <= PaymentAmountMaximum);
        }
    }
}
