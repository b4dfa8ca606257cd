// Stand-in for the geolocation SDK's client (a device service that can't be had here): it keeps
// the user, the reason and the listeners, each wrapped as the SDK would call it. No device
// locates here, so a cancellation finishes at once.
using GCInterface.Form;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientImp
    {
        protected string UserId { get; private set; }
        protected string GeolocationReason { get; private set; }
        protected GCClientListener EventListener { get; private set; }
        protected GCClientStopUpdateListener StopUpdatingListener { get; private set; }
        protected GCClientDeviceConfigListener DeviceConfigListener { get; private set; }

        public void InitDrareBexClient()
        {
        }

        public void SetUserId(string userId) => UserId = userId;

        public void SetGeolocationReason(string reason) => GeolocationReason = reason;

        public void SetEventListener(IGCClientListener listener) => EventListener = new GCClientListener(listener);

        public void SetStopUpdatingListener(IGCCLientStopUpdatingListener listener) => StopUpdatingListener = new GCClientStopUpdateListener(listener);

        public void SetDeviceConfigEventListener(IGCClientDeviceConfigListener listener) => DeviceConfigListener = new GCClientDeviceConfigListener(listener);

        public void CancelCurrentGeolocation(GCCancelReason reason, string detailMessage, IGCClientGeolocationCancellationListener listener)
        {
            new GCClientGeolocationCancellationListener(listener).OnGeolocationCancellationFinished(true, detailMessage);
        }
    }
}
