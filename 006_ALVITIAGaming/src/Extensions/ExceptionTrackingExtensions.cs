using System;
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Extensions
{
    public static class ExceptionTrackingExtensions
    {
        /// <summary>
        /// Sends a caught failure to the app's tracker as the UnknownFailure event, with its message
        /// and stack trace; without a tracker nothing is sent.
        /// </summary>
        public static void Track(this Exception exception, IXamarinTracker tracker)
        {
            tracker?.TrackEvent("UnknownFailure", new Dictionary<string, object>
            {
                { "ExceptionMessage", exception?.Message ?? "" },
                { "StackTrace", exception?.StackTrace ?? "" }
            });
        }
    }
}
