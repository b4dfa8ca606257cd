/*
 * Declares one hook for recording a network error alert, with optional properties.
 */
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface INetworkErrorAlertKPITracker
    {
        void TrackNetworkErrorAlert(Dictionary<string, object> properties = null);
    }
}
