/*
 * Creates a key that appends its fixed character to the focused stake input and marks the entry as
 * typed rather than only suggested.
 */
namespace ALVITIA.Betting.ViewModels
{
    public class KeyboardAddButtonViewModel : KeyboardButtonViewModel
    {
 
        private InputStakeViewModel _focusedInputStake
        {
            get
            {
                return BettingApp.Instance.BetSlipState.BetSlipViewModel.FocusedInputStake;
            }
        }

        public KeyboardAddButtonViewModel(char characterToAdd)
        {
            ButtonText = characterToAdd.ToString();
            ButtonCommand = new Xamarin.Forms.Command((view) =>
            {
                // Focus is looked up on each press. With nothing focused the append is skipped,
                // but the tracking flag is still reset.
                _focusedInputStake?.AddToInputString(characterToAdd);
                BettingApp.Instance.BetslipTrackingHelper.OnlySuggestedValues = false;
            });
        }
    }
}
