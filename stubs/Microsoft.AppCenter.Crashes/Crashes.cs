// Stand-in for Microsoft.AppCenter.Crashes.Crashes (package Microsoft.AppCenter.Crashes): sends
// handled errors to the App Center service, which can't be reached here; an error is written to
// the debug output instead.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? "" : string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            Debug.WriteLine($"AppCenter error {exception} {details}");
        }

        // No crash reports are kept between sessions here, so the last session never crashed.
        public static System.Threading.Tasks.Task<bool> HasCrashedInLastSessionAsync() => System.Threading.Tasks.Task.FromResult(false);

        public static System.Threading.Tasks.Task<ErrorReport> GetLastSessionCrashReportAsync() => System.Threading.Tasks.Task.FromResult<ErrorReport>(null);
    }
}
