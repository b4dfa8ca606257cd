/*
 * Creates a key that adds a fixed amount to the focused stake and counts each tap as a
 * suggested-value use. UpdateButtonText can change the amount later.
 */
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
namespace ALVITIA.Betting.ViewModels
{
    public class KeyboardIncrementButtonViewModel : KeyboardButtonViewModel
    {
        public decimal IncrementedAmount { get; protected set; }

        private InputStakeViewModel _focusedInputStake
        {
            get
            {
                return BettingApp.Instance.BetSlipState.BetSlipViewModel.FocusedInputStake;
            }
        }

        public KeyboardIncrementButtonViewModel(decimal incrementAmount)
        {
            // decimal.ToString keeps the scale and uses the current culture, so 5m shows +$5 and
            // 5.00m shows +$5.00.
            ButtonText = "+$" + incrementAmount.ToString();
            IncrementedAmount = incrementAmount;
            // The handler reads IncrementedAmount at press time, so UpdateButtonText changes what
            // this existing command adds.
            ButtonCommand = new Xamarin.Forms.Command((view) =>
            {
                // set string
                _focusedInputStake?.IncrementAmountOfInputString(IncrementedAmount);

                BettingApp.Instance.BetslipTrackingHelper.SuggestedValuesTapCount++;
            });
        }

        public void UpdateButtonText(decimal incrementAmount)
        {
            ButtonText = "+$" + incrementAmount.ToString();
            IncrementedAmount = incrementAmount;
        }
    }
}
