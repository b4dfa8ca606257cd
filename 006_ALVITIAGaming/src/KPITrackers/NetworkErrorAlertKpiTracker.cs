/*
 * Sends a network error alert KPI event: a fixed key marking the alert is added to the caller's
 * property dictionary, which then goes to the tracker.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.KPITrackers
{
    public class NetworkErrorAlertKpiTracker : INetworkErrorAlertKPITracker
    {
        enum NetworkErrorAlertKPIKey
        {
            ShowNetworkErrorAlert
        }

        readonly IXamarinTracker _xamarinTracker;

        readonly string _networkErrorAlertKPIEventKey = "NetworkErrorAlertKPIEventKey";
        readonly string _eventName = "NetworkErrorAlertKPIEvent";

        public NetworkErrorAlertKpiTracker(IXamarinTracker xamarinTracker)
        {
            _xamarinTracker = xamarinTracker;
        }

        public void TrackNetworkErrorAlert(Dictionary<string, object> properties)
        {
            // Writes into the caller's own dictionary, so if that dictionary already holds this
            // key, Add throws.
            properties.Add(_networkErrorAlertKPIEventKey, NetworkErrorAlertKPIKey.ShowNetworkErrorAlert.ToString());
            _xamarinTracker.TrackEvent(_eventName, properties, true);
        }
    }
}
