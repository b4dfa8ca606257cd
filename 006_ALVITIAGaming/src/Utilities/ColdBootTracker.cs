using FendeFen.EventTracker.Xamarin;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// The app's cold boot: one trace from the app's start until the main page has loaded. The
    /// splash screen adds a checkpoint to it; MainTabbedPage stops it.
    /// </summary>
    public static class ColdBootTracker
    {
        public static DurationTrace LaunchTrace { get; private set; }

        /// <summary>
        /// Called once by App as the process starts.
        /// </summary>
        public static void Start()
        {
            LaunchTrace = new DurationTrace("ColdBoot");
        }

        public static void Stop()
        {
            LaunchTrace?.Dispose();
        }
    }
}
