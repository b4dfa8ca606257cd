using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The stake box of one bet on the slip: the typed text, the stake it stands for, its limits and
    /// the payout worked out from the odds. The keyboards write into whichever stake has focus.
    /// </summary>
    public class InputStakeViewModel : BaseViewModel
    {
        private readonly Action _updateButton;
        private List<BaseSelectedOutcomeModel> _selectedOutcomes;
        private string _inputText = string.Empty;
        private bool _isFocused;
        private bool _isEnabled = true;
        private decimal? _newOfferDecimalOdds;
        private decimal? _pbaStakeCap;
        private bool _isFreeBetApplied;
        private Action _freeBetAction;

        public InputStakeViewModel(Action updateButton, List<BaseSelectedOutcomeModel> selectedOutcomes = null, string parlayInputStakeType = null)
        {
            _updateButton = updateButton;
            _selectedOutcomes = selectedOutcomes;
            OutcomeId = selectedOutcomes?.Count == 1 ? selectedOutcomes[0].OutcomeId : null;
            BetType = parlayInputStakeType ?? (selectedOutcomes?.Count > 1 ? "parlay" : "single");
            BetSlipReferenceKey = Guid.NewGuid().ToString();
            OnFocusCommand = new Command(SelectInputStake);
            BetSlipPayoutInfoViewModel = new BetSlipPayoutInfoViewModel(this);
        }

        public BetSlipPayoutInfoViewModel BetSlipPayoutInfoViewModel { get; }

        public string BetSlipReferenceKey { get; }
        public string OutcomeId { get; set; }
        public string BetType { get; }
        public Command OnFocusCommand { get; set; }

        /// <summary>
        /// Payout rule from the calculate-bets response (trunc, floor, ceiling or rounded); until
        /// one is set the payout is odds times stake, truncated to cents.
        /// </summary>
        public Func<decimal, decimal, decimal> CalculateToPayAmount { get; set; } = (odds, stake) => Math.Truncate(odds * stake * 100m) / 100m;

        public decimal? MaxStake { get; set; }
        public decimal? MinStake { get; set; }
        /// <summary>
        /// A change tells the free-bet action (see UpdateFreeBetAction).
        /// </summary>
        public bool IsFreeBetApplied
        {
            get => _isFreeBetApplied;
            set => SetProperty(ref _isFreeBetApplied, value, () => _freeBetAction?.Invoke());
        }

        /// <summary>
        /// The limits that apply to the stake: the bet's own, or a free bet's when one is applied.
        /// </summary>
        public decimal? GetHighestMinStake() => MinStake;

        public decimal? GetLowestMaxStake() => MaxStake;
        public bool IsPbaModeActive { get; private set; }

        public string InputText
        {
            get => _inputText;
            private set
            {
                _inputText = value ?? string.Empty;
                OnStakeChanged();
            }
        }

        public decimal StakeAmount =>
            decimal.TryParse(_inputText, NumberStyles.Number, CultureInfo.CurrentCulture, out var amount) ? amount : 0m;

        public string Stake => InputText;

        public string StakeText => StakeAmount > 0 ? CurrencyFormatter.Format(StakeAmount) : string.Empty;

        public string Placeholdertext => Strings.BVM_WagerLabel;

        // Colours are resource names, looked up by the view's ColorRefLookupConverter.
        public string StakeTextColor => "A_GREY_900";
        public string DefaultStakeTextColor => "A_GREY_500";
        public string PayoutStakeTextColor => "A_GREY_700";
        public string BoostAmountTextColor => "A_GREY_700";
        public string BoostAboveNormalAmountTextColor => "A_GREEN_500";
        public string EnforcedLimitCurrentMinWagerTextColor => "A_GREY_700";
        public string MaxWagerSplitCurrentMinWagerTextColor => "A_GREY_700";

        /// <summary>
        /// A stake box that takes no input shows its texts dimmed.
        /// </summary>
        public double StakeOpacity => IsEnabled ? 1 : 0.5;
        public double DefaultStakeOpacity => StakeOpacity;
        public double PayoutStakeOpacity => StakeOpacity;
        public double BoostAmountOpacity => StakeOpacity;
        public double BoostAboveNormalAmountOpacity => StakeOpacity;
        public double EnforcedLimitCurrentMinWagerOpacity => StakeOpacity;
        public double MaxWagerSplitCurrentMinWagerOpacity => StakeOpacity;

        /// <summary>
        /// The player's limit settings and a maximum stake shared with other bets; none is set
        /// until the limits supply one, so the payout shows as usual.
        /// </summary>
        public BettingSettingsSelfExclusionModel BettingSettingsSelfExclusionModel { get; set; } = new BettingSettingsSelfExclusionModel();
        public SharedMaxModel SharedMax { get; set; }

        public decimal DecimalOdds => _newOfferDecimalOdds ?? (_selectedOutcomes == null || _selectedOutcomes.Count == 0
            ? 0m
            : _selectedOutcomes.Aggregate(1m, (odds, outcome) => odds * outcome.DecimalOdds));

        /// <summary>
        /// What the stake pays back at the current odds, stake included.
        /// </summary>
        public decimal ToPayAmount
        {
            get
            {
                var odds = DecimalOdds;
                if (odds <= 0 || StakeAmount <= 0)
                {
                    return 0m;
                }

                return CalculateToPayAmount != null
                    ? CalculateToPayAmount(odds, StakeAmount)
                    : Math.Truncate(odds * StakeAmount * 100m) / 100m;
            }
        }

        public decimal? UnboostedToPayAmount { get; set; }

        public string PayoutStakeText => ToPayAmount > 0 ? CurrencyFormatter.Format(ToPayAmount) : string.Empty;

        /// <summary>
        /// A boosted bet shows what the boost adds to its unboosted payout.
        /// </summary>
        public bool IsBoostPayoutVisable => UnboostedToPayAmount.HasValue && ToPayAmount > UnboostedToPayAmount.Value;

        public string AmountPayout => IsBoostPayoutVisable ? CurrencyFormatter.Format(ToPayAmount - UnboostedToPayAmount.Value) : string.Empty;

        public string SportingEventTitle => _selectedOutcomes?.Count == 1 ? _selectedOutcomes[0].OfferEvent?.Name : null;

        public bool IsMinWagerLimitExceeded => BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded;

        /// <summary>
        /// The minimum wager note under a stake below the minimum, on single bets or on the others.
        /// </summary>
        public FormattedString FormattedSingleMinWagerText => BetType == "single" ? MinWagerText() : null;
        public string FormattedSingleMinWagerAmount => BetType == "single" ? MinWagerAmount() : null;
        public FormattedString FormattedParlayMinWagerText => BetType != "single" ? MinWagerText() : null;
        public string FormattedParlayMinWagerAmount => BetType != "single" ? MinWagerAmount() : null;

        /// <summary>
        /// A stake above the boost's maximum is split: the boosted part is the maximum.
        /// </summary>
        public bool[] ShouldWagerSplit => new[] { BetSlipPayoutInfoViewModel.IsWagerSplitEnabled && BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded };
        public FormattedString FormattedWagerSplitInfoMessage => new FormattedString { Spans = { new Span { Text = Strings.WagerSplitLearnMoreWarningPart1 } } };
        public string FormattedMinWagerSplitAmount => MaxStake.HasValue ? CurrencyFormatter.Format(MaxStake.Value) : string.Empty;

        private FormattedString MinWagerText() => new FormattedString { Spans = { new Span { Text = Strings.PlaceBet_Desc_WagerAmountUnderLimit } } };

        private string MinWagerAmount() => MinStake.HasValue ? CurrencyFormatter.Format(MinStake.Value) : string.Empty;

        public bool IsFocused
        {
            get => _isFocused;
            private set => SetProperty(ref _isFocused, value);
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value, () => OnPropertyChanged(null));
        }

        public void UpdateSelectedOutcomes(List<BaseSelectedOutcomeModel> selectedOutcomes)
        {
            _selectedOutcomes = selectedOutcomes;
            OnStakeChanged();
        }

        public void SetNewOfferDecimalOdds(decimal decimalOdds)
        {
            _newOfferDecimalOdds = decimalOdds == 0 ? (decimal?)null : decimalOdds;
            OnStakeChanged();
        }

        /// <summary>
        /// A closed, suspended or loading bet takes no stake input.
        /// </summary>
        public void UpdateEnabledStatus(bool isClosed, bool isSuspended = false, bool isLoading = false)
        {
            IsEnabled = !isClosed && !isSuspended && !isLoading;
        }

        public void UpdateDecimalOdds(decimal decimalOdds) => SetNewOfferDecimalOdds(decimalOdds);

        public void SetInputText(string text) => InputText = text;

        /// <summary>
        /// Runs whenever a free bet is applied to or taken off this stake.
        /// </summary>
        public void UpdateFreeBetAction(Action freeBetAction) => _freeBetAction = freeBetAction;

        /// <summary>
        /// A free bet stakes its amount; with setAsInput the box shows that amount.
        /// </summary>
        public void ApplyFreeBet(decimal amount, bool setAsInput)
        {
            if (setAsInput)
            {
                InputText = amount.ToString(CultureInfo.CurrentCulture);
            }

            IsFreeBetApplied = true;
        }

        public void RemoveFreeBet() => IsFreeBetApplied = false;

        public void AddToInputString(char character)
        {
            if (!IsEnabled || IsFreeBetApplied)
            {
                return;
            }

            var separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            var candidate = _inputText + character;
            // One separator and two decimals at most; anything else is not a money amount.
            var separatorIndex = candidate.IndexOf(separator, StringComparison.Ordinal);
            if (separatorIndex >= 0 && (candidate.LastIndexOf(separator, StringComparison.Ordinal) != separatorIndex
                                        || candidate.Length - separatorIndex - separator.Length > 2))
            {
                return;
            }

            InputText = candidate;
        }

        public void DeleteFromInputString()
        {
            if (_inputText.Length > 0 && !IsFreeBetApplied)
            {
                InputText = _inputText.Substring(0, _inputText.Length - 1);
            }
        }

        public void IncrementAmountOfInputString(decimal amount)
        {
            if (!IsEnabled || IsFreeBetApplied)
            {
                return;
            }

            InputText = (StakeAmount + amount).ToString(CultureInfo.CurrentCulture);
        }

        public void ClearAmountOfInputString() => InputText = string.Empty;

        public void RemoveFreeBetAndClearInput()
        {
            IsFreeBetApplied = false;
            ClearAmountOfInputString();
        }

        /// <summary>
        /// Puts the given limit in the box; a missing limit leaves the stake as typed.
        /// </summary>
        public void SetMaxStakeAsInput(decimal? maxStake)
        {
            MaxStake = maxStake;
            if (maxStake.HasValue)
            {
                InputText = maxStake.Value.ToString(CultureInfo.CurrentCulture);
            }
        }

        public void SetMinStakeAsInput(decimal? minStake)
        {
            MinStake = minStake;
            if (minStake.HasValue)
            {
                InputText = minStake.Value.ToString(CultureInfo.CurrentCulture);
            }
        }

        public void SetExistingMaxStakeAsInput() => SetMaxStakeAsInput(MaxStake);

        public void SetExistingMinStakeAsInput() => SetMinStakeAsInput(MinStake);

        public void TrackPayoutInfoEnforcedLimitButtonTapped()
        {
            var trackingHelper = BettingApp.Instance.BetslipTrackingHelper;
            if (BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded)
            {
                trackingHelper.TrackPayoutInfoEnforcedMinLimitButtonTapped((double)StakeAmount, BetType, null, MinStake);
            }
            else
            {
                trackingHelper.TrackPayoutInfoEnforcedMaxLimitButtonTapped((double)StakeAmount, BetType, null, MaxStake);
            }
        }

        /// <summary>
        /// PBA mode keeps the pre-approved part as the stake; the rest waits for approval.
        /// </summary>
        public void ActivatePbaMode(decimal preApprovedAmount, decimal notPreApprovedAmount)
        {
            IsPbaModeActive = true;
            _pbaStakeCap = preApprovedAmount;
            InputText = (preApprovedAmount + notPreApprovedAmount).ToString(CultureInfo.CurrentCulture);
        }

        public void DeactivatePbaMode(decimal preApprovedAmount)
        {
            IsPbaModeActive = false;
            _pbaStakeCap = null;
            InputText = preApprovedAmount.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gives this stake the keyboard focus of the bet slip.
        /// </summary>
        public void SelectInputStake()
        {
            var betSlipViewModel = BettingApp.Instance.BetSlipState?.BetSlipViewModel;
            if (betSlipViewModel?.FocusedInputStake != null && betSlipViewModel.FocusedInputStake != this)
            {
                betSlipViewModel.FocusedInputStake.DeselectInputStake(false);
            }

            IsFocused = true;
            if (betSlipViewModel != null)
            {
                betSlipViewModel.FocusedInputStake = this;
            }
        }

        public void DeselectInputStake(bool hideKeyboard)
        {
            IsFocused = false;
            var betSlipViewModel = BettingApp.Instance.BetSlipState?.BetSlipViewModel;
            if (hideKeyboard && betSlipViewModel?.FocusedInputStake == this)
            {
                betSlipViewModel.FocusedInputStake = null;
            }
        }

        private void OnStakeChanged()
        {
            OnPropertyChanged(nameof(InputText));
            OnPropertyChanged(nameof(Stake));
            OnPropertyChanged(nameof(StakeAmount));
            OnPropertyChanged(nameof(StakeText));
            OnPropertyChanged(nameof(ToPayAmount));
            OnPropertyChanged(nameof(PayoutStakeText));
            OnPropertyChanged(nameof(IsBoostPayoutVisable));
            OnPropertyChanged(nameof(AmountPayout));
            OnPropertyChanged(nameof(IsMinWagerLimitExceeded));
            OnPropertyChanged(nameof(FormattedSingleMinWagerAmount));
            OnPropertyChanged(nameof(FormattedParlayMinWagerAmount));
            OnPropertyChanged(nameof(ShouldWagerSplit));
            OnPropertyChanged(nameof(FormattedMinWagerSplitAmount));
            BetSlipPayoutInfoViewModel.Update();
            _updateButton?.Invoke();
        }
    }
}
