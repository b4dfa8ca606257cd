using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The payout line under a stake box: whether the stake is under the minimum or over the
    /// maximum wager, and how an over-limit stake splits into a boosted and a regular part.
    /// </summary>
    public class BetSlipPayoutInfoViewModel : BaseViewModel
    {
        private readonly InputStakeViewModel _inputStake;

        public BetSlipPayoutInfoViewModel(InputStakeViewModel inputStake)
        {
            _inputStake = inputStake;
        }

        public bool IsWagerSplitEnabled { get; set; }

        public bool IsBoostedSuccessfullyPlaced { get; set; }

        /// <summary>
        /// The regular part of a split bet, placed once the boosted part is accepted.
        /// </summary>
        public PlaceBetRequest DelayedRegularBet { get; set; }

        public bool IsMinWagerLimitExceeded =>
            _inputStake.MinStake.HasValue && _inputStake.StakeAmount > 0 && _inputStake.StakeAmount < _inputStake.MinStake.Value;

        public bool IsMaxWagerLimitExceeded =>
            _inputStake.MaxStake.HasValue && _inputStake.StakeAmount > _inputStake.MaxStake.Value;

        /// <summary>
        /// Payout of the part of the stake within the limit.
        /// </summary>
        public decimal? ToPayAmount => IsMaxWagerLimitExceeded
            ? _inputStake.DecimalOdds * _inputStake.MaxStake.GetValueOrDefault()
            : _inputStake.ToPayAmount;

        /// <summary>
        /// Payout of the part of the stake above the limit, at the same odds.
        /// </summary>
        public decimal? RegularToPayAmount => IsMaxWagerLimitExceeded
            ? _inputStake.DecimalOdds * (_inputStake.StakeAmount - _inputStake.MaxStake.GetValueOrDefault())
            : 0m;

        public decimal? UnboostedSplitToPayAmount => IsMaxWagerLimitExceeded ? _inputStake.UnboostedToPayAmount : null;

        public void Update()
        {
            OnPropertyChanged(null);
        }
    }
}
