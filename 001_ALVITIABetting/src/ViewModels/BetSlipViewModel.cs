using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The bet slip screen: its stake keyboard and the stake box that has focus. Next and previous
    /// move the focus through the bets in the order the slip shows them.
    /// </summary>
    public class BetSlipViewModel : BaseViewModel, IHasKeyboard
    {
        private readonly BetSlipBindingContext _bindingContext;
        private InputStakeViewModel _focusedInputStake;
        private string _quickBetType;

        public BetSlipViewModel(BetSlipBindingContext bindingContext)
        {
            _bindingContext = bindingContext;
            Keyboard = new KeyboardContainerViewModel();
        }

        public KeyboardContainerViewModel Keyboard { get; }

        /// <summary>
        /// One single bet stands on the slip for each selected outcome.
        /// </summary>
        public string NumberOfOutcomes => (_bindingContext?.SingleBets?.Count ?? 0).ToString();

        /// <summary>
        /// The quick bet kind in use ("single" or "parlay"), or null on the full slip.
        /// </summary>
        public string QuickBetType
        {
            get => _quickBetType;
            set => SetProperty(ref _quickBetType, value);
        }

        public InputStakeViewModel FocusedInputStake
        {
            get => _focusedInputStake;
            set
            {
                _focusedInputStake = value;
                Keyboard.IsVisible = value != null;
                if (value != null)
                {
                    Keyboard.DisableOrEnableInputButtons(value.IsEnabled && !value.IsFreeBetApplied);
                }
                OnPropertyChanged(nameof(FocusedInputStake));
            }
        }

        public void FocusNextBet() => MoveFocus(1);

        public void FocusPreviousBet() => MoveFocus(-1);

        private void MoveFocus(int step)
        {
            var stakes = GetStakesInSlipOrder();
            if (stakes.Count == 0)
            {
                return;
            }

            var index = stakes.IndexOf(FocusedInputStake);
            var next = index < 0 ? 0 : index + step;
            if (next < 0 || next >= stakes.Count)
            {
                return;
            }

            stakes[next].SelectInputStake();
        }

        private List<InputStakeViewModel> GetStakesInSlipOrder()
        {
            var stakes = _bindingContext?.GetAllBets()?
                .Select(bet => bet.SlipBetViewModel?.InputStake)
                .Where(stake => stake != null && stake.IsEnabled)
                .ToList() ?? new List<InputStakeViewModel>();
            var roundRobins = _bindingContext?.ParlayBet?.SlipParlayViewModel?.RoundRobinViewModels;
            if (roundRobins != null)
            {
                stakes.AddRange(roundRobins.Select(roundRobin => roundRobin.SlipBetViewModel?.InputStake).Where(stake => stake != null));
            }

            return stakes;
        }
    }
}
