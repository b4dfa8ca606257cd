/*
 * Builds the row of preset deposit amounts plus a custom-amount entry and keeps track of which one
 * is selected. The constructor creates one tuple command and hands it to every option view model.
 * When an option invokes that command with (index, amount), the selection moves, the outer
 * updatePaymentAmount command runs, and PaymentAmount is stored, unless a payment is processing.
 * Presets come from the payment option's deposit list, cut to one in the inline flow or to three
 * when more are given. The custom entry takes the index equal to OptionsCount, one past the last
 * preset, and SelectedIndex is the shared state UpdateSelectedOption uses to deselect the previous
 * choice.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Util;
using ALVITIA.Wallets.WalletSDK.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    public class PaymentAmountOptionContainerViewModel : BaseViewModel
    {
        /// <summary>
        /// Ranges from 0 to OptionsCount, where the value OptionsCount means the custom option
        /// rather than a preset.
        /// </summary>
        private int _selectedIndex;
        private int _optionsCount;
        private bool _isPaymentProcessing;
        private string _paymentCurrencyCode;
        private decimal? _requestedDepositAmount;
        private ObservableCollection<PaymentAmountOptionViewModel> _paymentAmountOptions;
        private bool _isInlineFlow;
        private CustomPaymentAmountOptionViewModel _customPaymentAmountOption;
        private Command<(int, decimal)> _updateSelectedPaymentAmountOption;
        private decimal _paymentAmount;
        private decimal? _paymentAmountMaximum;
        private AbstractWalletConfiguration _configuration;

        public PaymentAmountOptionContainerViewModel(PaymentOptionV2 paymentOption
            , Command<decimal> updatePaymentAmount
            , bool isPaymentProcessing
            , bool isInlineFlow
            , decimal? requestedDepositAmount
            , AbstractWalletConfiguration abstractWalletConfiguration)
        {
            // Created first because GetInitialPaymentAmountOptions and
            // MapCustomPaymentAmountOption pass this field into each option they build, so
            // assigning it later would give the options no command.
            _updateSelectedPaymentAmountOption = new Command<(int, decimal)>(tuple =>
            {
                // Taps during processing are dropped entirely, so neither the selection nor the
                // amount changes.
                if (IsPaymentProcessing)
                {
                    return;
                }
                // Selection moves first, then the caller learns the amount, and last PaymentAmount
                // is set so ShowAboveMaximumMessage is re-raised.
                UpdateSelectedOption(tuple.Item1);
                updatePaymentAmount.Execute(tuple.Item2);
                PaymentAmount = tuple.Item2;
            });
            // Currency, requested amount and _isInlineFlow must all be set before
            // GetInitialPaymentAmountOptions, which copies them into each option and into the
            // analytics properties.
            PaymentCurrencyCode = paymentOption?.PaymentCurrencyCode;
            RequestedDepositAmount = requestedDepositAmount;
            IsPaymentProcessing = isPaymentProcessing;
            PaymentAmountMaximum = paymentOption?.PaymentAmountMaximum;
            _isInlineFlow = isInlineFlow;
            _configuration = abstractWalletConfiguration;
            PaymentAmountOptions = GetInitialPaymentAmountOptions(paymentOption);
            // Must precede MapCustomPaymentAmountOption, which uses OptionsCount as the custom
            // option's index.
            OptionsCount = PaymentAmountOptions?.Count ?? 0;
            CustomPaymentAmountOption = MapCustomPaymentAmountOption(paymentOption);
        }

        public int SelectedIndex { get => _selectedIndex; set => SetProperty(ref _selectedIndex, value); }
        public int OptionsCount { get => _optionsCount; set => SetProperty(ref _optionsCount, value); }

        public bool IsPaymentProcessing
        {
            get => _isPaymentProcessing;
            set
            {
                SetProperty(ref _isPaymentProcessing, value);
                OnPropertyChanged("IsPaymentProcessing");
            }
        }

        public decimal PaymentAmount
        {
            get => _paymentAmount;
            set
            {
                // ShowAboveMaximumMessage is computed from PaymentAmount, so it gets no
                // notification of its own and is raised explicitly here.
                SetProperty(ref _paymentAmount, value);
                OnPropertyChanged("ShowAboveMaximumMessage");
            }
        }

        public string PaymentCurrencyCode { get => _paymentCurrencyCode; set => SetProperty(ref _paymentCurrencyCode, value); }
        public decimal? PaymentAmountMaximum { get => _paymentAmountMaximum; set => SetProperty(ref _paymentAmountMaximum, value); }

        public decimal? RequestedDepositAmount
        {
            get => _requestedDepositAmount;
            set
            {
                SetProperty(ref _requestedDepositAmount, value);
                OnPropertyChanged("RequestedDepositAmount");
            }
        }

        /// <summary>
        /// With exactly one preset, the preset and custom columns each take half the width;
        /// otherwise presets size to content and the custom column takes the rest.
        /// </summary>
        public GridLength PaymentAmountOptionColumnWidth
        {
            get
            {
                if (PaymentAmountOptions.Count == 1)
                {
                    return new GridLength(0.5, GridUnitType.Star);
                }
                return GridLength.Auto;
            }
        }

        public GridLength CustomPaymentAmountOptionColumnWidth
        {
            get
            {
                if (PaymentAmountOptions.Count == 1)
                {
                    return new GridLength(0.5, GridUnitType.Star);
                }
                return GridLength.Star;
            }
        }

        /// <summary>
        /// Lifted comparison: when PaymentAmountMaximum is null the result is false; with a maximum
        /// of 500 and an amount of 600 it is true.
        /// </summary>
        public bool ShowAboveMaximumMessage => PaymentAmount > PaymentAmountMaximum;

        public ObservableCollection<PaymentAmountOptionViewModel> PaymentAmountOptions
        {
            get => _paymentAmountOptions;
            set
            {
                SetProperty(ref _paymentAmountOptions, value);
                OnPropertyChanged("PaymentAmountOptions");
            }
        }

        public CustomPaymentAmountOptionViewModel CustomPaymentAmountOption
        {
            get => _customPaymentAmountOption;
            set
            {
                SetProperty(ref _customPaymentAmountOption, value);
                OnPropertyChanged("CustomPaymentAmountOption");
            }
        }

        public EventHandler<Uri> OpenWalletSdkDeeplink => _configuration?.OpenWalletSdkDeeplink;

        public Command ContactUsTapped
        {
            get
            {
                // A new command is built on every read. It opens the contact-us deeplink when a
                // non-blank URI is configured, and otherwise only records that the attempt had no
                // URI.
                return new Command(() =>
                {
                    if (!string.IsNullOrWhiteSpace(_configuration?.DeeplinkURIs?.ContactUsUri))
                    {
                        WalletsEventTracker.TrackEvent("AboveAmountMax", new Dictionary<string, object>() {
                            { "Message", "Launch Customer Support Deeplink" }
                        });
                    
                        OpenWalletSdkDeeplink?.Invoke(this, new Uri(_configuration?.DeeplinkURIs?.ContactUsUri));

                        return;
                    }

                    WalletsEventTracker.TrackEvent("AboveAmountMax", new Dictionary<string, object>() {
                        { "Message", "Customer Support Deeplink attempted, unset URI" }
                    });
                });
            }
        }
  
        private ObservableCollection<PaymentAmountOptionViewModel> GetInitialPaymentAmountOptions(PaymentOptionV2 paymentOption)
        {
            ObservableCollection<PaymentAmountOptionViewModel> options = new ObservableCollection<PaymentAmountOptionViewModel>();
            // A null option or a null deposit list is treated as an empty list.
            List<DepositAmountOptionV3> optionsInformation = paymentOption?.OptionInformation?.DepositOptions ?? new List<DepositAmountOptionV3>();
            int countDefaultValue = optionsInformation.Where(option => option.IsDefault).Count();

            // This only reports an unusual list (more than four items, none at all, or not exactly
            // one default); processing continues with the same data.
            if (optionsInformation.Count > 4 || optionsInformation.Count == 0 || countDefaultValue != 1)
            {
                WalletsEventTracker.TrackEvent("PlinkoFaultyRequest", new Dictionary<string, object>()
                {
                    { "IsInlineFlow", _isInlineFlow },
                    { "PaymentOptionsCount", optionsInformation.Count },
                    { "IsDefaultPaymentOptionsCount", countDefaultValue }
                });
            }

            if (_isInlineFlow && optionsInformation.Count > 0)
            {
                // Inline flow keeps a single positive amount. Ordering by !IsDefault puts defaults
                // first (false sorts before true, and OrderBy is stable), so [10, 25 default, 50]
                // becomes [25].
                optionsInformation = optionsInformation.Where(option => option.Amount > 0).OrderBy(option => !option.IsDefault).Take(1).ToList();
            }
            else if (optionsInformation.Count > 3)
            {
                // Same rule with three kept. For example, [10, 20, 30 default, 40, 0] loses 0,
                // reorders to [30, 10, 20, 40] and keeps [30, 10, 20].
                optionsInformation = optionsInformation.Where(option => option.Amount > 0).OrderBy(option => !option.IsDefault).Take(3).ToList();
            }

            // countDefaultValue was counted on the unfiltered list; when nothing was default, the
            // first remaining option is marked default so one preset starts selected.
            if (optionsInformation.Count > 0 && countDefaultValue == 0)
            {
                optionsInformation[0].IsDefault = true;
            }

            Dictionary<string, object> properties = new Dictionary<string, object>()
            {
                { "IsInlineFlow", _isInlineFlow },
                { "CurrencyCode", PaymentCurrencyCode },
                { "RequestedDepositAmount", RequestedDepositAmount }
            };

            // A lone preset gets no fixed width and fills its half-star column; several presets
            // get 70 each.
            double? width = optionsInformation.Count == 1 ? (double?)null : 70;
            int index = 0;
            foreach (DepositAmountOptionV3 option in optionsInformation)
            {
                PaymentAmountOptionViewModel paymentAmountOptionViewModel = new PaymentAmountOptionViewModel(_updateSelectedPaymentAmountOption)
                {
                    IsSelected = option.IsDefault,
                    IsRecommended = option.IsDefault,
                    PaymentAmount = option.Amount,
                    PaymentCurrencyCode = PaymentCurrencyCode,
                    Index = index,
                    Width = width
                };

                options.Add(paymentAmountOptionViewModel);

                // If several options are default, the last one wins for SelectedIndex, and the
                // earlier defaults are deselected.
                if (option.IsDefault)
                {
                    options.Where(o => o != paymentAmountOptionViewModel).ToList().ForEach(o => o.IsSelected = false);
                    // The deselection above covers only options already added, which is enough
                    // because later defaults run this block again.
                    SelectedIndex = index;
                    properties["RecommendedPaymentOptionAmount"] = option.Amount;
                }

                // allow our events to be 1 index, not 0 based
                index++;

                // track all the options
                properties[$"PaymentOptionAmount{index}"] = option.Amount;
            }

            WalletsEventTracker.TrackEvent("QuickDepositOptionAmountsShown", properties);

            return options;
        }
        private CustomPaymentAmountOptionViewModel MapCustomPaymentAmountOption(PaymentOptionV2 paymentOption)
        {
            bool isSingleOption = PaymentAmountOptions.Count == 1;

            // With three presets at indices 0 to 2, the custom option gets index 3. Its minimum
            // and maximum fall back to 0 when there is no payment option. IsPaymentProcessing is
            // copied once here; this class does not push later changes to it.
            return new CustomPaymentAmountOptionViewModel(_updateSelectedPaymentAmountOption, isSingleOption)
            {
                PaymentAmountMinimum = paymentOption?.PaymentAmountMinimum ?? 0,
                PaymentAmountMaximum = paymentOption?.PaymentAmountMaximum ?? 0,
                Index = OptionsCount,
                IsSelected = false,
                IsPaymentProcessing = IsPaymentProcessing,
                PaymentCurrencyCode = PaymentCurrencyCode,
                RequestedDepositAmount = _requestedDepositAmount
            };
        }

        /// <summary>
        /// Accepts 0 to OptionsCount. The new entry is selected before the old one is cleared, then
        /// the index is recorded. For example, with SelectedIndex 1, index 3 and OptionsCount 3,
        /// the custom option is selected, preset 1 is cleared, and SelectedIndex becomes 3. Any
        /// other index makes the collection indexer throw.
        /// </summary>
        public void UpdateSelectedOption(int index)
        {
            //prevents further selections during payment processing, and visual deselection issues
            if (SelectedIndex == index || IsPaymentProcessing)
            {
                return;
            }

            if (index == OptionsCount)
            {
                CustomPaymentAmountOption.IsSelected = true;
            }
            else
            {
                PaymentAmountOptions[index].IsSelected = true;
            }

            // SelectedIndex still holds the previous choice here, which is why it is overwritten
            // only after this step.
            if (SelectedIndex == OptionsCount)
            {
                CustomPaymentAmountOption.IsSelected = false;
            }
            else
            {
                PaymentAmountOptions[SelectedIndex].IsSelected = false;
            }

            SelectedIndex = index;
        }
    }
}
