/*
 * Drives a quick-deposit popup. It takes the payment options and stored instruments from a
 * quick-payment options response, uses the first payment option and its default amount, and builds
 * child view models for the method picker, the amount options, CVV entry, the deposit button and
 * the error banner. The children report back through commands exposed here for amount, instrument,
 * CVV and failure state, and this class pushes the resulting state into them. Pressing deposit
 * marks the amount, button and CVV children as processing and posts a stored-card deposit through
 * the payments client. It then runs the success command or the failure command, which fills the
 * error banner. Most user actions are ignored while IsPaymentProcessing is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Wallets.WalletSDK.Api;
using ALVITIA.Wallets.WalletSDK.Enums;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Pages;
using ALVITIA.Wallets.WalletSDK.Services;
using ALVITIA.Wallets.WalletSDK.Util;
using ALVITIA.Wallets.WalletSDK.Views.QuickDeposit;
using Microsoft.AppCenter.Crashes;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    public class QuickDepositViewModel : BaseViewModel
    {
        private PaymentMethodContainerViewModel _paymentMethodViewModel;
        private StoredInstrumentsSelectorContainerViewModel _instrumentSelectorViewModel;
        private PaymentAmountOptionContainerViewModel _paymentAmountOptionContainerViewModel;
        private StoredPaymentInstrumentViewModel _selectedPaymentInstrumentViewModel;
        private DepositButtonViewModel _depositButtonViewModel;
        private readonly IPaymentsApiClient _papiClient;
        private CVVViewModel _cvvViewModel;
        private ErrorBannerViewModel _errorBannerViewModel;

        /// <summary>
        /// Starts as the instrument passed in by the caller and is replaced when the user picks
        /// another one in the selector.
        /// </summary>
        private QuickPaymentStoredPaymentInstrumentV2 _selectedInstrument;

        private PaymentOptionV2 _paymentOption;
        private decimal _paymentAmount;
        private bool _isPaymentProcessing;
        private bool _isInlineFlow;
        private decimal _defaultPaymentAmount;
        private PaymentReason _paymentReason;
        private PaymentType _selectedPaymentType;
        /// <summary>
        /// Comes from the selected payment type's client configuration; null means a CVV is never
        /// required.
        /// </summary>
        private decimal? _cvvThresholdAmount;

        private AbstractWalletConfiguration _configuration;
        private QuickDepositCustomMessaging _customMessages;
        private readonly LoadingPage _loadingPage;
        private readonly INavigationService _navigationService;
        private readonly SecureDepositPopupPage _secureDepositPopupPage;

        public QuickDepositViewModel(Command onDepositSuccess,
            QuickPaymentOptionsResponseV2 quickPaymentOptions,
            Action<PaymentResult> setPaymentResult,
            Command onUpdatePaymentProcessing,
            IPaymentsApiClient papiClient,
            QuickPaymentStoredPaymentInstrumentV2 selectedInstrument,
            AbstractWalletConfiguration abstractWalletConfiguration,
            decimal? requestedDepositAmount,
            LoadingPage loadingPage,
            INavigationService navigationService,
            SecureDepositPopupPage secureDepositPopupPage,
            IAuthenticationModule authenticationModule)
        {
            _papiClient = papiClient;
            OnDepositSuccess = onDepositSuccess;
            OnUpdatePaymentProcessing = onUpdatePaymentProcessing;

            QuickPaymentOptions = quickPaymentOptions;
            _selectedInstrument = selectedInstrument;
            _configuration = abstractWalletConfiguration;
            _secureDepositPopupPage = secureDepositPopupPage;

            // Only the first payment option is used, and amounts, instrument filters and currency
            // codes all come from it. When the response or its option list is null this is null,
            // and the default amount below falls back to 0.
            _paymentOption = QuickPaymentOptions?.PaymentOptions?.FirstOrDefault();
            // The default amount is the first deposit option flagged IsDefault; for example,
            // options of 10, 25 (default) and 50 give 25, and with none flagged the amount is 0.
            _defaultPaymentAmount = _paymentOption?.OptionInformation?.DepositOptions?.Find(x => x.IsDefault)?.Amount ?? 0;
            // Setting this through the property also raises RequireCVV's change. The threshold is
            // not read yet here, but RequireCVV is recomputed on every read.
            PaymentAmount = _defaultPaymentAmount;

            _customMessages = _configuration?.QuickDepositCustomMessaging;

            _selectedPaymentType = PaymentType.UnknownPaymentType;
            // The instrument's PaymentType text is parsed into the enum, and its name then picks
            // the matching entry in the option's PaymentTypeConfigurations.
            Enum.TryParse(SelectedInstrument?.PaymentType, out _selectedPaymentType);
            SelectedPaymentTypeConfiguration = _paymentOption?.PaymentTypeConfigurations?.Find(config => config.PaymentType == _selectedPaymentType.ToString())?.ClientConfiguration;

            _paymentReason = PaymentReason.Unknown;
            // The parsed reason is sent as text with the deposit and tracked with the button
            // press.
            Enum.TryParse(_paymentOption?.PaymentReason, out _paymentReason);

            _cvvThresholdAmount = SelectedPaymentTypeConfiguration?.AdditionalVerificationThresholdAmount;

            // This needs _paymentOption to be set first, because the filters read it; the selector
            // built below takes this list.
            _storedInstruments = GetValidInstruments();

            // Closing is ignored while a deposit is in flight; otherwise the caller gets a
            // UserCancelled result and every popup page is popped.
            OnClose = new Command(() =>
            {
                if (!IsPaymentProcessing)
                {
                    setPaymentResult?.Invoke(new PaymentResult { Status = QuickDepositStatus.UserCancelled });
                    WalletModule.DependencyLocator.Get<INavigationService>().PopAllPopupPageAsync();
                }
            });

            // The lambda inside LaunchSecureDepositPage reads _navigationService only when it
            // runs, so assigning that field further down is still in time for a tap.
            InstrumentsSelectorViewModel = new StoredInstrumentsSelectorContainerViewModel(_storedInstruments, LaunchSecureDepositPage(), UpdateSelectedInstrument);

            SelectedPaymentInstrumentViewModel = new StoredPaymentInstrumentViewModel(SelectedInstrument);
            // CVVViewModel must exist before the deposit button, which receives its current
            // IsValid. The processing flag passed here is only the starting value; later changes
            // are pushed through the IsPaymentProcessing setters in OnDepositPress and
            // OnDepositFailure.
            this.CVVViewModel = new CVVViewModel(SelectedInstrument, UpdateCVV, IsPaymentProcessing);
            this.ErrorBannerViewModel = new ErrorBannerViewModel(loadingPage, navigationService, UpdateIsNonContinuableFailure, _secureDepositPopupPage);
            this.DepositButtonViewModel = new DepositButtonViewModel(
                _paymentOption,
                _defaultPaymentAmount,
                SelectedInstrument,
                RequireCVV,
                this.CVVViewModel.IsValid,
                IsPaymentProcessing,
                OnDepositPress,
                _customMessages,
                authenticationModule,
                requestedDepositAmount);

            // A requested amount from the caller marks the inline flow, which changes the header
            // texts and is passed on to the amount options below.
            _isInlineFlow = requestedDepositAmount.HasValue;

            this.PaymentAmountOptionContainerViewModel = new PaymentAmountOptionContainerViewModel(_paymentOption, UpdatePaymentAmount, IsPaymentProcessing, _isInlineFlow, requestedDepositAmount, _configuration);

            _loadingPage = loadingPage;
            _navigationService = navigationService;

            // Uses the field set through SelectedPaymentInstrumentViewModel above, so this line
            // must come after that assignment.
            PaymentMethodViewModel = new PaymentMethodContainerViewModel(_selectedPaymentInstrumentViewModel, LaunchMoreMethods(), InstrumentsSelectorViewModel);
        }

        /// <summary>
        /// Keeps only the stored instruments usable with the chosen option: each must allow the
        /// option's payment reason, its type must be in the option's allowed instrument types, and
        /// its token, display name and type must be non-empty. A null list gives an empty result,
        /// and a null payment option rejects every instrument.
        /// </summary>
        internal List<QuickPaymentStoredPaymentInstrumentV2> GetValidInstruments()
        {
            return
                (QuickPaymentOptions?.StoredPaymentInstruments ?? new List<QuickPaymentStoredPaymentInstrumentV2>())
                .Where(inst => _paymentOption != null && inst.AllowedPaymentReasons.Contains(_paymentOption.PaymentReason))
                .Where(inst => _paymentOption?.AllowedInstrumentTypes?.Contains(inst.PaymentType) == true)
                .Where(inst => !string.IsNullOrEmpty(inst.PaymentInstrumentToken))
                .Where(inst => !string.IsNullOrEmpty(inst.DisplayName))
                .Where(inst => !string.IsNullOrEmpty(inst.PaymentType)).ToList();
        }

        public PaymentMethodContainerViewModel PaymentMethodViewModel
        {
            get => _paymentMethodViewModel;
            set => SetProperty(ref _paymentMethodViewModel, value);
        }

        public StoredInstrumentsSelectorContainerViewModel InstrumentsSelectorViewModel
        {
            get => _instrumentSelectorViewModel;
            set => SetProperty(ref _instrumentSelectorViewModel, value);
        }

        public PaymentAmountOptionContainerViewModel PaymentAmountOptionContainerViewModel
        {
            get => _paymentAmountOptionContainerViewModel;
            set => SetProperty(ref _paymentAmountOptionContainerViewModel, value);
        }

        public StoredPaymentInstrumentViewModel SelectedPaymentInstrumentViewModel
        {
            get => _selectedPaymentInstrumentViewModel;
            set => SetProperty(ref _selectedPaymentInstrumentViewModel, value);
        }

        public DepositButtonViewModel DepositButtonViewModel
        {
            get => _depositButtonViewModel;
            set => SetProperty(ref _depositButtonViewModel, value);
        }

        public CVVViewModel CVVViewModel
        {
            get => _cvvViewModel;
            set => SetProperty(ref _cvvViewModel, value);
        }

        public ErrorBannerViewModel ErrorBannerViewModel
        {
            get => _errorBannerViewModel;
            set => SetProperty(ref _errorBannerViewModel, value);
        }

        public bool IsPaymentProcessing
        {
            get => _isPaymentProcessing;
            set => SetProperty(ref _isPaymentProcessing, value);
        }

        public decimal PaymentAmount
        {
            get => _paymentAmount;
            set
            {
                // Raising RequireCVV's change lets bindings re-evaluate the CVV field whenever the
                // amount moves.
                SetProperty(ref _paymentAmount, value);
                OnPropertyChanged(nameof(RequireCVV));
            }
        }

        private QuickPaymentOptionsResponseV2 QuickPaymentOptions { get; }
        private List<QuickPaymentStoredPaymentInstrumentV2> _storedInstruments;

        public Command OnClose { get; }
        public Command OnDepositSuccess { get; }
        public Command OnUpdatePaymentProcessing { get; }

        public QuickPaymentStoredPaymentInstrumentV2 SelectedInstrument
        {
            get => _selectedInstrument;
            set => SetProperty(ref _selectedInstrument, value);
        }
        public ClientConfiguration SelectedPaymentTypeConfiguration { get; }

        /// <summary>
        /// A CVV is required only when a threshold exists and the amount is strictly above it. With
        /// a threshold of 50, an amount of 75 requires it and an amount of 50 does not. With no
        /// threshold it is never required.
        /// </summary>
        public bool RequireCVV
        {
            get
            {
                if (_cvvThresholdAmount.HasValue)
                {
                    return PaymentAmount > (decimal)_cvvThresholdAmount;
                }
                return false;
            }
        }

        /// <summary>
        /// True once the banner holds a response with an error status; OnDepositFailure raises this
        /// change after it sets one.
        /// </summary>
        public bool DisplayErrorBanner => _errorBannerViewModel.PaymentResponse?.ErrorStatus != null;

        /// <summary>
        /// The inline flow uses the custom inline header when one is set and otherwise a
        /// low-balance text; the regular flow uses the custom header or "Add Funds".
        /// </summary>
        public string DialogHeader {
            get
            {
                if (_isInlineFlow)
                {
                    if (_customMessages?.CustomInlineHeader != null)
                    {
                        return _customMessages?.CustomInlineHeader;
                    }
                    return "Your balance is too low!";
                }
                if (_customMessages?.CustomHeader != null)
                {
                    return _customMessages?.CustomHeader;
                }
                return "Add Funds";
            }
        }

        /// <summary>
        /// Chosen the same way as the header. Outside the inline flow, with no custom subheader,
        /// the result is empty, and ShowDialogSubHeader then hides it.
        /// </summary>
        public string DialogSubHeader {
            get
            {
                if (_isInlineFlow)
                {
                    if (_customMessages?.CustomInlineSubHeader != null)
                    {
                        return _customMessages?.CustomInlineSubHeader;
                    }
                    return "Add more funds to place this bet.";
                }
                if (_customMessages?.CustomSubHeader != null)
                {
                    return _customMessages?.CustomSubHeader;
                }
                return string.Empty;
            }
        }

        public bool ShowDialogSubHeader => DialogSubHeader != string.Empty;

        /// <summary>
        /// Each read of these command properties builds a new Command, so every child holds its own
        /// instance tied to this view model. UpdateCVV flags the button when a required CVV is
        /// invalid and clears the entry when the amount no longer needs one.
        /// </summary>
        public Command UpdateCVV => new Command(() =>
        {
            this.DepositButtonViewModel.InvalidCVV = RequireCVV && !this.CVVViewModel.IsValid;

            if (!RequireCVV)
            {
                this.CVVViewModel.ClearCvv();
            }
        });

        /// <summary>
        /// Handed to the error banner. Its parameter must be a bool, which is cast and passed on to
        /// the deposit button.
        /// </summary>
        public Command UpdateIsNonContinuableFailure => new Command((isNonContinuableFailure) =>
        {
            this.DepositButtonViewModel.IsNonContinuableFailure = (bool)isNonContinuableFailure;
        });

        /// <summary>
        /// Ignored while processing. The amount is written here and on the button, and then
        /// UpdateCVV runs again, so dropping below the threshold clears any entered CVV and lifts
        /// the invalid flag.
        /// </summary>
        public Command<decimal> UpdatePaymentAmount => new Command<decimal>((amount) =>
        {
            if (!IsPaymentProcessing)
            {
                PaymentAmount = amount;
                this.DepositButtonViewModel.PaymentAmount = amount;
                UpdateCVV.Execute(null);
            }
        });

        /// <summary>
        /// The selector calls this after a pick; it is ignored while processing. It updates the
        /// selection, the method shown in the payment method container and the button, tracks the
        /// pick, and then pops the topmost popup page.
        /// </summary>
        public Command<QuickPaymentStoredPaymentInstrumentV2> UpdateSelectedInstrument => new Command<QuickPaymentStoredPaymentInstrumentV2>((quickPaymentStoredPaymentInstrumentV2) =>
        {
            if (!IsPaymentProcessing)
            {
                SelectedInstrument = quickPaymentStoredPaymentInstrumentV2;
                PaymentMethodViewModel.SelectedPaymentInstrumentViewModel = new StoredPaymentInstrumentViewModel(quickPaymentStoredPaymentInstrumentV2);
                this.DepositButtonViewModel.SelectedInstrument = quickPaymentStoredPaymentInstrumentV2;

                WalletsEventTracker.TrackEvent("SelectSavedInstrument", new Dictionary<string, object>
                {
                    { "InstrumentToken", SelectedInstrument.PaymentInstrumentToken },
                    { "PaymentType", SelectedInstrument.PaymentType }
                });

                WalletModule.DependencyLocator.Get<INavigationService>().PopPopupPageAsync();
            }
        });

        /// <summary>
        /// Given to the selector as its add-new-method command; it opens the secure deposit page
        /// unless a deposit is running.
        /// </summary>
        private Command LaunchSecureDepositPage()
        {
            return new Command(async () =>
            {
                if (!IsPaymentProcessing)
                {
                    await _navigationService.PushPageAsync(_secureDepositPopupPage);
                }
            });
        }

        /// <summary>
        /// Given to the payment method container. It tracks how many valid instruments exist and
        /// shows the selector inside a navigation popup titled "Select Method". The CVV is cleared
        /// once the push finishes, so a code entered earlier is not kept for whichever card is
        /// picked next.
        /// </summary>
        private Action LaunchMoreMethods()
        {
            return new Action(async () =>
            {
                if (!IsPaymentProcessing)
                {
                    WalletsEventTracker.TrackEvent("ChooseMethodPress", new Dictionary<string, object>
                    {
                        { "StoredInstrumentsCount", _storedInstruments.Count }
                    });

                    var page = new NavigationPopupPage(WalletModule.DependencyLocator.Get<INavigationService>(), "Select Method");
                    page.SetContent(new StoredInstrumentsSelectorContainer(_instrumentSelectorViewModel));

                    await WalletModule.DependencyLocator.Get<INavigationService>().PushPageAsync(page);

                    CVVViewModel.ClearCvv();
                }
            });
        }

        /// <summary>
        /// Runs only while the button has no disabled text. The parameter must be a bool, and it is
        /// pushed to this view model, the amount options, the custom option, the button and the CVV
        /// entry, and reported to the caller, before the press is tracked and the deposit starts.
        /// </summary>
        public Command OnDepositPress => new Command((isProcessing) =>
        {
            if (string.IsNullOrEmpty(this.DepositButtonViewModel.DisabledText))
            {
                IsPaymentProcessing = (bool)isProcessing;
                this.PaymentAmountOptionContainerViewModel.IsPaymentProcessing = (bool)isProcessing;
                this.PaymentAmountOptionContainerViewModel.CustomPaymentAmountOption.IsPaymentProcessing = (bool)isProcessing;
                this.DepositButtonViewModel.IsPaymentProcessing = (bool)isProcessing;
                this.CVVViewModel.IsPaymentProcessing = (bool)isProcessing;

                OnUpdatePaymentProcessing.Execute((bool)isProcessing);

                var isCustomOption = this.PaymentAmountOptionContainerViewModel.CustomPaymentAmountOption.IsSelected;
                // When a preset amount is chosen, SelectedIndex picks it from the preset list to
                // read its recommended flag; when the custom option is chosen, the list is not
                // read.
                var isRecommendedOption = !isCustomOption && this.PaymentAmountOptionContainerViewModel.PaymentAmountOptions[this.PaymentAmountOptionContainerViewModel.SelectedIndex].IsRecommended;

                WalletsEventTracker.TrackEvent("DepositButtonPress", new Dictionary<string, object>
                {
                    { "PaymentAmount", _paymentAmount },
                    { "CurrencyCode", _paymentOption.WalletInfo.CurrencyCode },
                    { "PaymentReason", _paymentReason },
                    { "IsCustomOption", isCustomOption },
                    { "IsRecommendedOption", isRecommendedOption }
                });

                // This call is not awaited. ProcessDeposit is async void, so the command returns
                // while the request is in flight, and the processing flags are what keep other
                // actions out.
                ProcessDeposit();
            }
        });

        /// <summary>
        /// Sends the selected instrument's token, the same amount as both the wallet and the
        /// payment amount, both currency codes, the option's exchange rate id and whatever CVV has
        /// been entered. A status equal to Completed in any letter case counts as success; a null
        /// response or any other status goes to OnDepositFailure. On either path the processing
        /// flag is then cleared and the caller is notified.
        /// </summary>
        private async void ProcessDeposit()
        {
            string paymentCurrencyCode = _paymentOption.PaymentCurrencyCode;
            string walletCurrencyCode = _paymentOption.WalletInfo.CurrencyCode;

            PaymentResponse paymentResponse = await _papiClient.PostStoredCreditCardDeposit(SelectedInstrument.PaymentInstrumentToken, walletCurrencyCode, _paymentAmount, paymentCurrencyCode, _paymentAmount, _paymentReason.ToString(), _paymentOption.ExchangeRate.ExchangeRateId, this.CVVViewModel.Value);

            if (paymentResponse?.PaymentStatus is string successfulStatus &&
                string.Equals(successfulStatus, PaymentStatus.Completed.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                // The option flags are read again here so they can travel with the confirmation
                // details.
                var isCustomOption = this.PaymentAmountOptionContainerViewModel.CustomPaymentAmountOption.IsSelected;
                var isRecommendedOption = !isCustomOption && this.PaymentAmountOptionContainerViewModel.PaymentAmountOptions[this.PaymentAmountOptionContainerViewModel.SelectedIndex].IsRecommended;
                OnDepositSuccess.Execute(new ConfirmationDetails
                {
                    PaymentResponse = paymentResponse,
                    WebviewEntrySource = false,
                    IsCustomOption = isCustomOption,
                    IsRecommendedOption = isRecommendedOption
                });
            }
            else
            {
                OnDepositFailure.Execute(paymentResponse);
            }
            IsPaymentProcessing = false;
            OnUpdatePaymentProcessing.Execute(false);
        }

        /// <summary>
        /// Tracks the failure with code PMT-500 when no error code came back, and resets the
        /// children's processing flags. The banner then gets either the response or a built
        /// response carrying that code, so DisplayErrorBanner becomes true once its change is
        /// raised.
        /// </summary>
        public Command<PaymentResponse> OnDepositFailure => new Command<PaymentResponse>((paymentResponse) =>
        {
            var eventName = "DepositFailure";

            WalletsEventTracker.TrackEvent(eventName, new Dictionary<string, object>
            {
                { "ErrorCode", paymentResponse?.ErrorStatus?.Code ?? "PMT-500" },
                { "ErrorDeveloperMessage", paymentResponse?.ErrorStatus?.DeveloperMessage }
            });

            this.PaymentAmountOptionContainerViewModel.IsPaymentProcessing = false;
            this.PaymentAmountOptionContainerViewModel.CustomPaymentAmountOption.IsPaymentProcessing = false;
            this.DepositButtonViewModel.IsPaymentProcessing = false;
            this.CVVViewModel.IsPaymentProcessing = false;
            this.ErrorBannerViewModel.PaymentResponse = paymentResponse ?? new PaymentResponse { ErrorStatus = new ErrorStatus
            {
                Code = "PMT-500"
            } };

            OnPropertyChanged(nameof(DisplayErrorBanner));
        });
    }
}
