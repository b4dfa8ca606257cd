/*
 * Backs one selectable payment amount tile. It holds the amount, currency, position and selection
 * state, derives border styling from selection and the tile's size and label margin from the
 * recommended flag, and builds UI automation IDs from the index. A tap runs SelectOptionCommand,
 * which logs an analytics event when the tile was not yet selected and then hands the tile's index
 * and amount to the command supplied by its creator.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities;
using ALVITIA.Wallets.WalletSDK.Styles;
using ALVITIA.Wallets.WalletSDK.Util;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.ViewModel
{
    public class PaymentAmountOptionViewModel : BaseViewModel
    {
        /// <summary>
        /// These are the tile heights that Height returns: 60 for a recommended option and 50 for
        /// any other.
        /// </summary>
        private readonly int _paymentAmountOptionHeight = 50;
        private readonly int _recommendedPaymentAmountOptionHeight = 60;
        private readonly int _paymentAmountLabelMargin;
        private readonly int _recommendedPaymentAmountLabelMargin = 10;

        private bool _isSelected;
        private bool _isRecommended;
        private decimal _paymentAmount;
        private string _paymentCurrencyCode;
        private int _index;
        private double? _width;

        /// <summary>
        /// Supplies the hex color strings that BorderColor reads.
        /// </summary>
        private QuickDepositColors _colors = new QuickDepositColors();

        /// <summary>
        /// The tuple passed to selectOption holds Index and PaymentAmount as read when the tap
        /// happens, not as they were at construction.
        /// </summary>
        public PaymentAmountOptionViewModel(Command<ValueTuple<int, decimal>> selectOption)
        {
            SelectOptionCommand = new Command(() =>
            {
                // The analytics event goes out only when the tile was not already selected, so
                // tapping a selected tile again logs nothing. IsCustomOption is fixed to false for
                // these tiles.
                if (!IsSelected)
                {
                    WalletsEventTracker.TrackEvent("PaymentOptionSelect", new Dictionary<string, object>()
                     {
                         { "PaymentAmount", _paymentAmount },
                         { "CurrencyCode", _paymentCurrencyCode },
                         { "IsRecommended", _isRecommended },
                         { "IsCustomOption", false }
                     });
                }
                // This runs on every tap, selected or not, so the creator's command still receives
                // repeated taps.
                selectOption.Execute((Index, PaymentAmount));
            });
        }

        public Command SelectOptionCommand { get; private set; }

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                SetProperty(ref _index, value);
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // BorderColor, BorderWidth and BorderCornerRadius are computed from IsSelected and
                // have no setters, so the notifications below are what tell bound views to redraw
                // them.
                SetProperty(ref _isSelected, value);
                OnPropertyChanged(nameof(BorderColor));
                OnPropertyChanged(nameof(BorderWidth));
                OnPropertyChanged(nameof(BorderCornerRadius));
            }
        }

        public bool IsRecommended
        {
            get
            {
                return _isRecommended;
            }
            set
            {
                SetProperty(ref _isRecommended, value);
            }
        }

        /// <summary>
        /// Example: a selected tile draws with the brand color at width 2 and corner radius 3,
        /// while an unselected one uses GREY_1 at width 1 and radius 4.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                if (IsSelected)
                {
                    return Color.FromHex(_colors.PrimaryBrandColor);
                }
                else
                {
                    return Color.FromHex(_colors.GREY_1);
                }
            }
        }

        public int BorderWidth
        {
            get
            {
                if (IsSelected)
                {
                    return 2;
                }
                return 1;
            }
        }

        public int BorderCornerRadius
        {
            get
            {
                if (IsSelected)
                {
                    return 3;
                }
                return 4;
            }
        }

        public double? Width
        {
            get
            {
                return _width;
            }
            set
            {
                SetProperty(ref _width, value);
            }
        }

        public int Height
        {
            get
            {
                if (IsRecommended)
                {
                    return _recommendedPaymentAmountOptionHeight;
                }
                return _paymentAmountOptionHeight;
            }
        }

        /// <summary>
        /// A recommended tile gets a top margin of 10 and nothing on the other edges. Any other
        /// tile gets _paymentAmountLabelMargin on all four sides.
        /// </summary>
        public Thickness AmountLabelMargin
        {
            get
            {
                if (IsRecommended)
                {
                    return new Thickness(0, _recommendedPaymentAmountLabelMargin, 0, 0);
                }
                return new Thickness(_paymentAmountLabelMargin);
            }
        }

        public decimal PaymentAmount
        {
            get
            {
                return _paymentAmount;
            }
            set
            {
                SetProperty(ref _paymentAmount, value);
            }
        }

        public string PaymentCurrencyCode
        {
            get
            {
                return _paymentCurrencyCode;
            }
            set
            {
                SetProperty(ref _paymentCurrencyCode, value);
            }
        }

        public Color RecommendedTextColor
        {
            get
            {
                // Compares the upper-cased brand name with one fixed brand, which gets black text.
                // Every other brand gets white.
                if (BrandConfigUtility.GetBrandName().ToUpper() == "GALVEREL")
                {
                    return Color.Black;
                }
                return Color.White;
            }
        }

        /// <summary>
        /// Each automation ID appends Index, so tiles with different indexes get distinct IDs. For
        /// example, Index 2 gives PaymentAmountOption-2 and PaymentAmountOptionAmountLabel-2.
        /// </summary>
        public string PaymentAmountOptionAutomationId
        {
            get
            {
                return $"PaymentAmountOption-{Index}";
            }
        }

        public string PaymentAmountOptionCurrencyCodeAutomationId
        {
            get
            {
                return $"PaymentAmountOptionCurrencyCodeLabel-{Index}";
            }
        }

        public string PaymentAmountOptionLabelAutomationId
        {
            get
            {
                return $"PaymentAmountOptionAmountLabel-{Index}";
            }
        }

        public string RecommendedPaymentBannerLabelAutomationId
        {
            get
            {
                return $"RecommendedPaymentAmountBannerLabel-{Index}";
            }
        }
    }
}
