using System.Linq;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Quick-value keypad row: one increment button per quick value from the user settings.
    /// </summary>
    public class IncrementKeyboardViewModel
    {
        public KeyboardIncrementButtonViewModel[] IncrementButtons { get; }

        public IncrementKeyboardViewModel()
        {
            IncrementButtons = BettingApp.Instance.UserSettingsModule.GetQuickValues()
                .Select(amount => new KeyboardIncrementButtonViewModel(amount)).ToArray();
        }

        public void DisableOrEnableInputButtons(bool isEnabled)
        {
            IncrementButtons.ForEach(button => button.IsEnabled = isEnabled);
        }

        /// <summary>
        /// Relabels the buttons with the current quick values, in order; extra values beyond the
        /// button count are ignored.
        /// </summary>
        public void UpdateIncrementAmountsValues()
        {
            var quickValues = BettingApp.Instance.UserSettingsModule.GetQuickValues();
            for (var i = 0; i < IncrementButtons.Length && i < quickValues.Count; i++)
            {
                IncrementButtons[i].UpdateButtonText(quickValues[i]);
            }
        }
    }
}
