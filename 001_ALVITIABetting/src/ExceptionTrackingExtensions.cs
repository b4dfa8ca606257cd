using System;
using Microsoft.AppCenter.Crashes;

namespace ALVITIA.Betting
{
    /// <summary>
    /// Reports a handled exception to crash reporting, as the betting code does where it swallows
    /// a failure and carries on.
    /// </summary>
    public static class ExceptionTrackingExtensions
    {
        public static void Track(this Exception exception) => Crashes.TrackError(exception);

        public static void DKLogError(this Exception exception) => Crashes.TrackError(exception);
    }
}
