using FendeFen.EventTracker.Xamarin.Constants;

namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// The event names sent to tracking for how the user acted on a control.
    /// </summary>
    public static class TrackingEventActionType
    {
        public const string Tap = TrackingConstants.TapEventName;
        public const string SwipeUp = "SwipeUp";
    }
}
