using System;
using System.Diagnostics;

namespace ALVITIA.Gaming.Interfaces
{
    /// <summary>
    /// Counts frames either per real second or as an instant rate from the gap between frames, and
    /// can stop itself after a time limit measured from the first frame.
    /// </summary>
    public abstract class AbstractFrameRateTracker
    {
        public FrameRateTrackingMode? CurrentMode { get; set; }

        protected bool _isRunning;

        int _framesThisSecond;
        double _currentSecondStart;
        double _previousTimeSeconds;
        double _timeLimitSeconds;
        double _firstFrameTimeSeconds;

        Stopwatch _trackingStopwatch;
        IFrameRateTrackingDelegate _trackingDelegate;
        
        public virtual void StartTrackingFrames(FrameRateTrackingMode mode, double timeLimitSeconds = 0, IFrameRateTrackingDelegate del = null)
        {
            _isRunning = true;
            this.CurrentMode = mode;
            // A limit of zero or less means tracking runs until StopTrackingFrames is called.
            _timeLimitSeconds = timeLimitSeconds;
            _trackingStopwatch = new Stopwatch();
            _trackingStopwatch.Start();
            _trackingDelegate = del;
        }

        public virtual void StopTrackingFrames()
        {
            _isRunning = false;
            this.CurrentMode = null;

            _currentSecondStart = 0;
            _framesThisSecond = 0;
            _previousTimeSeconds = 0;
            _timeLimitSeconds = 0;
            _firstFrameTimeSeconds = 0;

            _trackingStopwatch?.Stop();
            // Elapsed time is read before the stopwatch is dropped; it is 0 if tracking never
            // started.
            var elapsedTimeSeconds = (_trackingStopwatch?.ElapsedMilliseconds ?? 0) / 1000.0;
            _trackingStopwatch = null;
            _trackingDelegate?.TrackingStopped(elapsedTimeSeconds);
            _trackingDelegate = null;
        }

        protected void TrackFrame(double frameTimeSeconds, double targetFrameRate)
        {
            if (!_isRunning)
            {
                return;
            }

            // Zero doubles as "not set", so a first frame timestamp of exactly 0 is recorded again
            // on the next frame.
            if (_firstFrameTimeSeconds == 0)
            {
                _firstFrameTimeSeconds = frameTimeSeconds;
            }

            switch (this.CurrentMode)
            {
                case FrameRateTrackingMode.ExtrapolatedFPS:
                    HandleExtrapolatedFPS(frameTimeSeconds);
                    break;
                
                case FrameRateTrackingMode.RealFPS:
                    HandleRealFPS(frameTimeSeconds, targetFrameRate);
                    break;
            }

            // If there is a maximum tracking time and the maximum time has been reached, stop tracking
            if (_timeLimitSeconds > 0 && frameTimeSeconds - _firstFrameTimeSeconds >= _timeLimitSeconds)
            {
                // Stopping resets CurrentMode and all counters, so later frames are ignored until
                // a new start.
                this.StopTrackingFrames();
            }
        }

        void HandleRealFPS(double frameTimeSeconds, double targetFrameRate)
        {
            // If this is the first frame, set initial values to start counting
            if (_currentSecondStart == 0)
            {
                // Zero also marks "no second open", so a window start at exactly 0 would restart
                // counting.
                _currentSecondStart = frameTimeSeconds;
                _framesThisSecond = 1;
            }

            // If a whole second has passed since tracking started, log the FPS and reset initial values
            else if (frameTimeSeconds - _currentSecondStart >= 1)
            {
                // The frame that closes the window is neither counted nor opens the next one;
                // counting resumes on the following frame.
                _trackingDelegate?.HandleFrameData(frameTimeSeconds, _framesThisSecond, targetFrameRate);
                _currentSecondStart = 0;
                _framesThisSecond = 0;
            }

            // Otherwise increment the number of frames this second
            else
            {
                _framesThisSecond++;
            }
        }

        void HandleExtrapolatedFPS(double frameTimeSeconds)
        {
            double frameInterval = (frameTimeSeconds - _previousTimeSeconds);
            // On the first frame the interval is the full timestamp, so the first reported rate is
            // not meaningful; a frame with a zero interval reports no rate.
            if (frameInterval == 0)
            {
                return;
            }
            double extrapolatedFrameRateFixed = Math.Round((1 / frameInterval));
            _trackingDelegate?.HandleFrameData(frameTimeSeconds, Convert.ToInt32(extrapolatedFrameRateFixed), 0);

            // set our time again the ensure the extrapolated numbers are valid.
            _previousTimeSeconds = frameTimeSeconds;
        }
    }
}
