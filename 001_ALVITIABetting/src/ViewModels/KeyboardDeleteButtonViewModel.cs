/*
 * Creates a key that deletes from the focused stake's input and does nothing when no stake has
 * focus.
 */
namespace ALVITIA.Betting.ViewModels
{
    public class KeyboardDeleteButtonViewModel : KeyboardButtonViewModel
    {
        private InputStakeViewModel _focusedInputStake
        {
            get
            {
                return BettingApp.Instance.BetSlipState.BetSlipViewModel.FocusedInputStake;
            }
        }

        public KeyboardDeleteButtonViewModel()
        {
            // The key has an icon but no text, so without this name the A11yName fallback to
            // ButtonText would yield null.
            A11yName = "Delete";
            IconSource = "ic_keyboard_delete";

            ButtonCommand = new Xamarin.Forms.Command((view) =>
            {
                _focusedInputStake?.DeleteFromInputString();
            });
        }
    }
}
