/*
 * Adds up each sample's frame rate and the target frame rate while tracking runs, then reports the
 * share of frames dropped as a PercentFramesDropped tracking event when tracking stops. The
 * tracker comes from the constructor or, when none is passed, from the app's dependency locator.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities.FrameRateTrackingDelegates
{
    public class PercentDroppedFRTDelegate : IFrameRateTrackingDelegate
    {
        double _actualFrames;
        double _expectedFrames;
        readonly string _pageName;
        readonly IXamarinTracker _xamarinTracker;

        public PercentDroppedFRTDelegate(string pageName, IXamarinTracker tracker = null)
        {
            _pageName = pageName;
            _xamarinTracker = tracker ?? App.DependencyLocator.Get<IXamarinTracker>();
        }

        public void HandleFrameData(double frameTimeSeconds, int fps, double targetFrameRate)
        {
            _actualFrames += fps;
            _expectedFrames += targetFrameRate;
        }

        public void TrackingStopped(double trackingDuration)
        {
            // Example: samples of 50 and 60 fps against a target of 60 give 110/120, so about 8.3
            // percent dropped.
            var percentDropped = (1 - (_actualFrames / _expectedFrames)) * 100;

            // With no samples the sum is 0/0, which is NaN, so nothing is reported.
            if (double.IsNaN(percentDropped))
            {
                return;
            }

            // Samples above the target would make the value negative, so it is clamped to zero.
            if(percentDropped < 0)
            {
                percentDropped = 0;
            }

            var dict = new Dictionary<string, object>();
            dict["Page"] = _pageName;
            dict["Value"] = percentDropped;
            dict["Duration"] = trackingDuration;
            _xamarinTracker.TrackEvent("PercentFramesDropped", dict);
        }
    }
}
