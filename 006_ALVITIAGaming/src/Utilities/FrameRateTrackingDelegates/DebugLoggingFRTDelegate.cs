/*
 * Implements the frame-rate tracking delegate interface with empty handlers, so frame data and
 * tracking stops are accepted and ignored.
 */
using ALVITIA.Gaming.Interfaces;

namespace ALVITIA.Gaming.Utilities.FrameRateTrackingDelegates
{
    public class DebugLoggingFRTDelegate : IFrameRateTrackingDelegate
    {
        public void HandleFrameData(double frameTimeSeconds, int fps, double targetFrameRate)
        {
        }

        public void TrackingStopped(double trackingDuration)
        {
        }
    }
}
