/*
 * View models that turn a stored payment instrument into display text, an icon file name and
 * UI-test automation ids. The option model also carries a position Index and an enabled flag. It
 * wraps the parent's selection command, so a tap sends the (Index, instrument) pair back to the
 * list that created it. Both models derive the card type on every read, by parsing the
 * instrument's PaymentType string into the PaymentType enum.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Enums;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    public class StoredPaymentInstrumentOptionViewModel : BaseViewModel
    {
        private int _index;
        private bool _isEnabled;

        private QuickPaymentStoredPaymentInstrumentV2 Instrument { get; }

        public int Index
        {
            get => _index;
            set => SetProperty(ref _index, value);
        }

        /// <summary>
        /// isEnabled defaults to false, so options start disabled unless the caller passes true.
        /// </summary>
        public StoredPaymentInstrumentOptionViewModel(int index,
            QuickPaymentStoredPaymentInstrumentV2 storedInstrument, 
            Command<(int,QuickPaymentStoredPaymentInstrumentV2)> selectInstrumentCommand,
            bool isEnabled = false)
        {
            _index = index;
            _isEnabled = isEnabled;
            Instrument = storedInstrument;
            // Index is read when the command runs, so the parent receives whatever Index holds at
            // that moment.
            SelectInstrumentCommand = new Command(() =>
            {
                selectInstrumentCommand.Execute((Index,Instrument));
            });
        }

        public string DisplayName
        {
            get
            {
                // Parsing is case-sensitive: a null, unknown or differently cased string fails and
                // leaves the enum's default value. For "Visa" with DisplayName "1234", the result
                // is "Visa Credit  •• 1234".
                Enum.TryParse<PaymentType>(Instrument?.PaymentType, out var paymentType);

                switch (paymentType)
                {
                    case PaymentType.Mastercard:
                    case PaymentType.Visa:
                    case PaymentType.Discover:
                        return $"{paymentType} Credit  •• {Instrument.DisplayName}";
                    case PaymentType.AmericanExpress:
                        return $"Amex Credit  •• {Instrument.DisplayName}";
                    case PaymentType.UnknownCardType:
                        return $"Credit  •• {Instrument.DisplayName}";
                    default:
                        // Other types show the instrument's own DisplayName, or null when there is
                        // no instrument.
                        return Instrument?.DisplayName;
                }
            }
        }

        /// <summary>
        /// Ids follow Index: the option at Index 2 gets "StoredPaymentInstrumentOption-2".
        /// </summary>
        public string StoredPaymentInstrumentOptionAutomationId => $"StoredPaymentInstrumentOption-{Index}";
        public string StoredPaymentInstrumentOptionImageAutomationId => $"StoredPaymentInstrumentOptionImage-{Index}";
        public string StoredPaymentInstrumentOptionLabelAutomationId => $"StoredPaymentInstrumentOptionLabel-{Index}";
        public string StoredPaymentInstrumentOptionCheckAutomationId => $"StoredPaymentInstrumentOptionCheck-{Index}";

        public bool IsEnabled
        {
            get => _isEnabled;
            set 
            { 
                SetProperty(ref _isEnabled, value);
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        public string IconSource
        {
            get
            {
                Enum.TryParse<PaymentType>(Instrument?.PaymentType, out var paymentType);
                // Only the four named card brands get an icon, built from the raw lowercased
                // string: "Visa" gives "wallet_sdk_visa.png", and all others return null.
                return (paymentType == PaymentType.AmericanExpress ||
                        paymentType == PaymentType.Mastercard ||
                        paymentType == PaymentType.Visa ||
                        paymentType == PaymentType.Discover) ? 
                    $"wallet_sdk_{Instrument?.PaymentType.ToLower()}.png" : null;
            }
        }

        public Command SelectInstrumentCommand { get; set; }
    }

    /// <summary>
    /// Read-only display of one instrument, without index, enabled state or selection.
    /// </summary>
    public class StoredPaymentInstrumentViewModel : BaseViewModel
    {
        private QuickPaymentStoredPaymentInstrumentV2 Instrument { get; }

        public StoredPaymentInstrumentViewModel(QuickPaymentStoredPaymentInstrumentV2 storedInstrument)
        {
            Instrument = storedInstrument;
        }

        public string DisplayName
        {
            get
            {
                // Same parsing and text rules as the option model's DisplayName.
                Enum.TryParse<PaymentType>(Instrument?.PaymentType, out var paymentType);

                switch (paymentType)
                {
                    case PaymentType.Mastercard:
                    case PaymentType.Visa:
                    case PaymentType.Discover:
                        return $"{paymentType} Credit  •• {Instrument.DisplayName}";
                    case PaymentType.AmericanExpress:
                        return $"Amex Credit  •• {Instrument.DisplayName}";
                    case PaymentType.UnknownCardType:
                        return $"Credit  •• {Instrument.DisplayName}";
                    default:
                        return Instrument?.DisplayName;
                }
            }
        }

        /// <summary>
        /// Ids are keyed by the instrument token rather than a position, so they stay the same
        /// wherever the instrument appears.
        /// </summary>
        public string StoredPaymentInstrumentImageAutomationId => $"StoredPaymentInstrumentImage-{Instrument.PaymentInstrumentToken}";
        public string StoredPaymentInstrumentLabelAutomationId => $"StoredPaymentInstrumentLabel-{Instrument.PaymentInstrumentToken}";

        public string IconSource
        {
            get
            {
                // Same icon rule as the option model: only the four card brands map to a file
                // name.
                Enum.TryParse<PaymentType>(Instrument?.PaymentType, out var paymentType);
                return (paymentType == PaymentType.AmericanExpress ||
                        paymentType == PaymentType.Mastercard ||
                        paymentType == PaymentType.Visa ||
                        paymentType == PaymentType.Discover) ?
                    $"wallet_sdk_{Instrument?.PaymentType.ToLower()}.png" : null;
            }
        }
    }
}
