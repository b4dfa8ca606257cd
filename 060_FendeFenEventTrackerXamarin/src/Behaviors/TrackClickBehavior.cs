using System;
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;

namespace EventTracker.Xamarin.Behaviors
{
    /// <summary>
    /// Tracks every click of the button it is attached to as a tap, through the current tracker.
    /// </summary>
    public class TrackClickBehavior : Behavior<Button>
    {
        protected override void OnAttachedTo(Button button)
        {
            base.OnAttachedTo(button);
            button.Clicked += OnClicked;
        }

        protected override void OnDetachingFrom(Button button)
        {
            button.Clicked -= OnClicked;
            base.OnDetachingFrom(button);
        }

        private static void OnClicked(object sender, EventArgs e)
        {
            XamarinTracker.Current?.TrackCustomTapEvent((Button)sender, null);
        }
    }
}
