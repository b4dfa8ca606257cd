/*
 * Trigger actions that open and close an on-screen keyboard by animating the height of one row of
 * the sender grid, index 3 unless set, over 250 ms. ShowKeyboard grows the row to 180, or to 240
 * when bet slip suggestions are enabled, and then asks the containing BetSlipPage to scroll to the
 * focused bet. HideKeyboard shrinks the row to a closed height. Both do nothing when the sender is
 * not a grid, lacks that row, or the row already has its target height.
 */
using System;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class ShowKeyboard : TriggerAction<View>
    {
        public int RowIndex { get; set; } = 3;

        protected override void Invoke(View sender)
        {
            var KEYBOARD_SUGGESTIONS_HEIGHT = 60;
            var KEYBOARD_FLAPPING_3_HEIGHT = 180;

            var betSlipSuggestionsEnabled = FeatureManager.IsBetSlipSuggestionsEnabled();
            var fullKeyboardHeight = betSlipSuggestionsEnabled ? (KEYBOARD_FLAPPING_3_HEIGHT + KEYBOARD_SUGGESTIONS_HEIGHT) : KEYBOARD_FLAPPING_3_HEIGHT;

            // The row height is truncated to int before the comparison, so a row at 180.4 counts
            // as already open.
            if (!(sender is Grid grid) ||
                grid.RowDefinitions.Count < RowIndex + 1 ||
                ((int)(sender as Grid).RowDefinitions[RowIndex].Height.Value) == fullKeyboardHeight)
            {
                return;
            }

            sender.Animate("changeHeightGrid",
                           new Animation(h => (sender as Grid).RowDefinitions[RowIndex].Height = h, (sender as Grid).RowDefinitions[RowIndex].Height.Value, fullKeyboardHeight), 16, 250,
                           Easing.CubicInOut, (x, y) => OnFinished(sender));
        }
        
        private void OnFinished(View sender)
        {
            if (sender.GetParentPage() is BetSlipPage parent)
            {
                parent.ScrollToFocusedBet();
            }
        }
    }

    public class HideKeyboard : TriggerAction<View>
    {
        public int RowIndex { get; set; } = 3;
        public int? KeyboardClosedHeight { get; set; } = null;

        protected override void Invoke(View sender)
        {
            if (sender.BindingContext == null) return;
            
            // The closed height comes from the KeyboardClosedHeight property if set, then from the
            // binding context's keyboard, and otherwise falls back to 61.
            var closedHeight = KeyboardClosedHeight ?? (sender.BindingContext as IHasKeyboard)?.Keyboard?.KeyboardClosedHeight ?? 61;

            if (!(sender is Grid grid) ||
                grid.RowDefinitions.Count < RowIndex + 1 ||
                ((int) (sender as Grid).RowDefinitions[RowIndex].Height.Value) == (int) closedHeight)
            {
                return;
            }

            sender.Animate("changeHeightGrid",
                           new Animation(h => (sender as Grid).RowDefinitions[RowIndex].Height = h, (sender as Grid).RowDefinitions[RowIndex].Height.Value, closedHeight), 16, 250,
                           Easing.CubicInOut);
        }
    }
}
