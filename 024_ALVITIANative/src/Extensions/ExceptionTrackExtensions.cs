using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.Extensions
{
    /// <summary>
    /// The other forms of Track that callers use: with the tracker they hold, or with a message
    /// that says what failed (sent as the "Message" property).
    /// </summary>
    public static class ExceptionTrackExtensions
    {
        public static void Track(this Exception exception, IXamarinTracker tracker, [CallerMemberName] string methodName = null)
        {
            if (exception == null)
            {
                return;
            }

            if (tracker == null)
            {
                exception.Track((IDictionary<string, object>)null, methodName);
                return;
            }

            tracker.TrackException(exception, null, methodName);
        }

        public static void Track(this Exception exception, string message, [CallerMemberName] string methodName = null)
        {
            exception.Track(new Dictionary<string, object> { { "Message", message } }, methodName);
        }
    }
}
