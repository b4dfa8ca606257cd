using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace ALVITIA.Native.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Reports a handled exception to crash reporting as an error, with optional properties.
        /// </summary>
        public static void Track(this Exception exception, IDictionary<string, string> properties = null)
        {
            Crashes.TrackError(exception, properties);
        }
    }
}
