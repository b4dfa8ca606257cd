/*
 * Coordinates the betslip keyboard. It owns the increment and standard keyboards, forwards
 * enable/disable and settings refreshes to them, and tracks visibility and one-pick mode.
 * LockKeyboardForUpdates sets a flag that makes the hide and show handlers return at once until
 * UnlockKeyboardForUpdates clears it, so each lock needs a matching unlock. Hiding deselects the
 * focused stake and records the input string for tracking. The standard keyboard receives the hide
 * command so it can trigger hiding itself.
 */
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
/*
    Used to encapsulate the logic behind keyboard button presses and container behaviour
    It contains 3 view models: the main view model for the container itself and then the keyboard view models for the increment and standard keyboards
 */

namespace ALVITIA.Betting.ViewModels
{
    public class KeyboardContainerViewModel : BaseViewModel
    {
        private Xamarin.Forms.Command _hideCommand;
        private Xamarin.Forms.Command _showCommand;
        private bool _isActionRequiredKeyboard;
        private bool _isLockedForAnyAction;
        private bool _isVisible;

        public StandardKeyboardViewModel StandardKeyboard { get; }
        public IncrementKeyboardViewModel IncrementKeyboard { get; }
        public double KeyboardClosedHeight
        {
            get
            {
                // The closed height is 60 only in one-pick mode on a keyboard not created as
                // action-required. For example, IsInOnePickMode true with isActionRequiredKeyboard
                // false gives 60; every other combination gives 0.
                return IsInOnePickMode && !_isActionRequiredKeyboard ? 60 : 0;
            }
        }

        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                SetProperty(ref _isVisible, value);
            }
        }

        private bool _isInOnePickMode;
        public bool IsInOnePickMode
        {
            get
            {
                return _isInOnePickMode;
            }
            set
            {
                SetProperty(ref _isInOnePickMode, value);
            }
        }

        private InputStakeViewModel _focusedInputStake
        {
            get
            {
                return BettingApp.Instance.BetSlipState.BetSlipViewModel.FocusedInputStake;
            }
        }

        public KeyboardContainerViewModel(bool isActionRequiredKeyboard = false)
        {
            _isActionRequiredKeyboard = isActionRequiredKeyboard;
            _hideCommand = new Xamarin.Forms.Command(HideKeyboards);
            _showCommand = new Xamarin.Forms.Command(ShowKeyboards);

            IncrementKeyboard = new IncrementKeyboardViewModel();
            StandardKeyboard = new StandardKeyboardViewModel(_hideCommand);
        }

        private void HideKeyboards(object obj)
        {
            if (_isLockedForAnyAction) 
            {
                return;
            }

            // The focused stake is read here without a null check, so hiding relies on a stake
            // currently having focus.
            _focusedInputStake.DeselectInputStake(true);
            BettingApp.Instance.BetslipTrackingHelper.TrackBetInputString();
        }

        private void ShowKeyboards(object obj)
        {
            if (_isLockedForAnyAction)
            {
                return;
            }

            // Toggles rather than sets, so a second show call hides the container again.
            IsVisible = !IsVisible;
        }

        public void DisableOrEnableInputButtons(bool isEnabled)
        {
            IncrementKeyboard.DisableOrEnableInputButtons(isEnabled);
            StandardKeyboard.DisableOrEnableInputButtons(isEnabled);
        }
        public void UpdateKeyboardWithNewSettings()
        {
            // Only the increment keyboard's amounts are refreshed.
            IncrementKeyboard.UpdateIncrementAmountsValues();
        }
        public void LockKeyboardForUpdates()
        {
            _isLockedForAnyAction = true;
        }
        public void UnlockKeyboardForUpdates()
        {
            _isLockedForAnyAction = false;
        }
    }
}
