// The app-side geolocation listener contracts that the CynoTroWrapper wrappers forward the
// DrareBex SDK callbacks to (implemented by the app's DrareBex client). Written from their callers.
namespace GCInterface.Form
{
    public interface IGCClientListener
    {
        void OnGeolocationAvailable(string data);
        void OnGeolocationFailed(int errorCode, string errorMessage, bool needRetry);
    }

    public interface IGCCLientStopUpdatingListener
    {
        void OnStopUpdating(int errorCode, string message, bool needRetry);
    }

    public interface IGCClientDeviceConfigListener
    {
        bool OnLocationServicesDisabled(bool gpsLocation, bool wifiAndNetWorkLocation);
    }

    public interface IGCClientGeolocationCancellationListener
    {
        void OnGeolocationCancellationFinished(bool isCancelled, string description);
    }

    public interface IGCClientBluetoothListener
    {
        void OnBluetoothDisable(string message);
        void OnBluetoothPermissionNotGranted(string message);
    }

    public interface IGCClientIpChangeListener
    {
        void OnMyIpSuccess(string ip);
        void OnMyIpFailure(int errorCode, string errorMessage, long timestamp);
    }
}
