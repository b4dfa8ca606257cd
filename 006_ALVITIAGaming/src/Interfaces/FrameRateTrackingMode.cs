/*
 * Whether frame rate is tracked as extrapolated FPS or real FPS.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public enum FrameRateTrackingMode
    {
        ExtrapolatedFPS,
        RealFPS
    }
}
