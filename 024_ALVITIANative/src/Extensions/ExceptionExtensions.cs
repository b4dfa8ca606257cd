using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.Extensions
{
    /// <summary>
    /// Reports a caught exception to the app's analytics tracker (the IXamarinTracker the app
    /// registered), so handled failures are still seen; without a tracker it is written to the
    /// console.
    /// </summary>
    public static class ExceptionExtensions
    {
        public static void Track(this Exception exception, IDictionary<string, object> properties = null, [CallerMemberName] string methodName = null)
        {
            if (exception == null)
            {
                return;
            }

            IXamarinTracker tracker = null;
            try
            {
                tracker = NativeApp.Instance?.DependencyLocator?.Get<IXamarinTracker>();
            }
            catch (Exception)
            {
                // No tracker registered.
            }

            if (tracker != null)
            {
                tracker.TrackException(exception, properties, methodName);
            }
            else
            {
                Console.WriteLine($"[{methodName}] {exception.GetType().Name}: {exception.Message}");
            }
        }
    }
}
