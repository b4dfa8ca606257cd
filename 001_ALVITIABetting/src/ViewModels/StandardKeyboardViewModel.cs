/*
 * Builds the on-screen numeric keyboard for stake entry. It has eleven key buttons for the digits
 * 0 to 9 and the culture's decimal separator, plus delete, done, previous and next buttons.
 * Previous and next move focus between bets through the app's bet slip view model.
 * DisableOrEnableInputButtons switches the keys that change the stake and leaves the command
 * buttons as they are.
 */
namespace ALVITIA.Betting.ViewModels
{
    using System.Globalization;

    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public class StandardKeyboardViewModel
    {
        /// <summary>
        /// This expression-bodied property reads the current bet slip view model each time it is
        /// used, so the commands act on whichever slip is current when tapped.
        /// </summary>
        private BetSlipViewModel _betSlipViewModel => BettingApp.Instance.BetSlipState.BetSlipViewModel;

        public KeyboardAddButtonViewModel[] AddButtons { get; }
        public KeyboardDeleteButtonViewModel DeleteButton { get; }
        public KeyboardCustomCommandButtonViewModel HideButton { get; }
        public KeyboardCustomCommandButtonViewModel PrevButton { get; }
        public KeyboardCustomCommandButtonViewModel NextButton { get; }

        public StandardKeyboardViewModel(Command hideCommand)
        {
            // Indexes 0 to 9 hold the digit equal to the index; for example, AddButtons[7] types
            // '7'. Index 10 holds the decimal separator.
            AddButtons = new KeyboardAddButtonViewModel[11];
            for (int i = 0; i <= 9; i++)
            {
                AddButtons[i] = new KeyboardAddButtonViewModel(i.ToString()[0]);
            }

            // The separator comes from the current culture when the keyboard is built; for
            // example, a culture that writes decimals with a comma gives ','. Only the first
            // character is used, and an empty separator falls back to '.'.
            var separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray();
            char decimalSeparator = separator.Length > 0 ? separator[0] : '.';
            AddButtons[10] = new KeyboardAddButtonViewModel(decimalSeparator);

            DeleteButton = new KeyboardDeleteButtonViewModel();
            HideButton = new KeyboardCustomCommandButtonViewModel(hideCommand, "Done");

            var nextCommand = new Command(() => { _betSlipViewModel.FocusNextBet(); });
            var prevCommand = new Command(() => { _betSlipViewModel.FocusPreviousBet(); });

            NextButton = new KeyboardCustomCommandButtonViewModel(nextCommand, Strings.Keyboard_Next);
            PrevButton = new KeyboardCustomCommandButtonViewModel(prevCommand, Strings.Keyboard_Prev, null, "Previous");
        }

        public void DisableOrEnableInputButtons(bool isEnabled)
        {
            AddButtons.ForEach(button =>
            {
                button.IsEnabled = isEnabled;
            });

            DeleteButton.IsEnabled = isEnabled;
        }
    }
}
