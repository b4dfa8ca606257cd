/*
 * Wraps a FeatureBubble in a popup page with a half-transparent black backdrop and places the
 * bubble at the given point. Backdrop taps and the bubble's close button share one command, which
 * hides the bubble, runs the caller's command and records a dismissal tap event.
 */
using System.Collections.Generic;
using System.Windows.Input;

using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;

using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;

using Color = Xamarin.Forms.Color;
using Point = Xamarin.Forms.Point;


namespace ALVITIA.Native.Views.Sportsbook
{
    public class FeatureBubblePage : PopupPage
    {
        private static readonly Color _backgroundColor = ArenaColors.Get(ColorName.Black, opacity: 0.5f);

        public FeatureBubblePage(
            ICommand closeCommand, 
            Point location)
        {
            var popupUtility = NativeApp.Instance.DependencyLocator.Get<IPopupUtility>();

            var bubble = new FeatureBubble
            {
                TranslationX = location.X,
                TranslationY = location.Y
            };

            // Runs in this order: it hides through the popup utility if one is registered, runs
            // the caller's command with no parameter, then logs the tap.
            var command = new Command(() =>
            {
                popupUtility?.HideFeatureBubble();
                closeCommand.Execute(null);

                TrackClosedBubbleEvent(bubble);
            });

            HasSystemPadding = false;
            BackgroundColor = _backgroundColor;
            BackgroundClickedCommand = command;
            bubble.OnCloseCommand = command;
            Content = bubble;
        }

        /// <summary>
        /// Sends a custom tap event flagged IsDismissing; does nothing if no tracker is registered.
        /// </summary>
        private static void TrackClosedBubbleEvent(View sender)
        {
            var xamarinTracker = NativeApp.Instance.DependencyLocator.Get<IXamarinTracker>();
            var additionalData = new Dictionary<string, object>()
            {
                { "IsDismissing", true }
            };

            xamarinTracker?.TrackCustomTapEvent(sender, additionalData);
        }
    }
}
