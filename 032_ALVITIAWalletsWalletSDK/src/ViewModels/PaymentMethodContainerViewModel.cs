using ALVITIA.Inf.Native.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// ViewModel for the payment method container.
    /// </summary>
    public class PaymentMethodContainerViewModel : BaseViewModel
    {
        StoredPaymentInstrumentViewModel _selectedPaymentInstrumentViewModel;
        Action _moreMethodsPress;
        StoredInstrumentsSelectorContainerViewModel _instrumentSelectorViewModel;

        /// <summary>
        /// Creates the viewmodel.
        /// </summary>
        /// <param name="selectedPaymentInstrumentViewModel">Selected payment method.</param>
        /// <param name="moreMethodsPress">Command to invoke when more methods selector is tapped.</param>
        public PaymentMethodContainerViewModel(StoredPaymentInstrumentViewModel selectedPaymentInstrumentViewModel
            , Action moreMethodsPress
            , StoredInstrumentsSelectorContainerViewModel instrumentSelectorViewModel)
        {
            _moreMethodsPress = moreMethodsPress;

            _selectedPaymentInstrumentViewModel = selectedPaymentInstrumentViewModel;

            _instrumentSelectorViewModel = instrumentSelectorViewModel;
        }

        /// <summary>
        /// Command to invoke when more methods selector is tapped.
        /// </summary>
        public Command OnMoreMethodsTapped => new Command(_moreMethodsPress);

        /// <summary>
        /// Selected payment method.
        /// </summary>
        public StoredPaymentInstrumentViewModel SelectedPaymentInstrumentViewModel
        {
            get => _selectedPaymentInstrumentViewModel;
            set => SetProperty(ref _selectedPaymentInstrumentViewModel, value);
        }

        /// <summary>
        /// The selector container for stored instruments, raising change notification when it is
        /// replaced.
        /// </summary>
        public StoredInstrumentsSelectorContainerViewModel InstrumentSelectorViewModel
        {
            get => _instrumentSelectorViewModel;
            set => SetProperty(ref _instrumentSelectorViewModel, value);
        }
    }
}
