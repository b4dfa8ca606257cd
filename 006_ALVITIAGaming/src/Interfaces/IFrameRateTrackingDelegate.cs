/*
 * Receives per-frame timing, FPS and target frame rate, and the total duration when tracking
 * stops.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public interface IFrameRateTrackingDelegate
    {
        void HandleFrameData(double frameTimeSeconds, int fps, double targetFrameRate);

        void TrackingStopped(double trackingDuration);
    }
}
