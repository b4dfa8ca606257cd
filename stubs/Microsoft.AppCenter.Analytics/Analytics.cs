// Stand-in for Microsoft.AppCenter.Analytics.Analytics (package Microsoft.AppCenter.Analytics):
// sends usage events to the App Center service, which can't be reached here; an event is
// written to the debug output instead.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? "" : string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            Debug.WriteLine($"AppCenter event {name} {details}");
        }
    }
}
