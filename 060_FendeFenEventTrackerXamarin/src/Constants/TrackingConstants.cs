namespace FendeFen.EventTracker.Xamarin.Constants
{
    /// <summary>
    /// Event names and property keys the Xamarin tracker adds to the events it builds.
    /// </summary>
    public static class TrackingConstants
    {
        public const string TapEventName = "Tap";
        public const string ExceptionEventName = "Exception";

        public const string PageNameProperty = "PageName";
        public const string ElementIdProperty = "ElementId";
        public const string ExceptionTypeProperty = "ExceptionType";
        public const string ExceptionMessageProperty = "ExceptionMessage";
        public const string MemberProperty = "Member";
    }
}
