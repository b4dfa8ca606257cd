/*
 * Passes geolocation results from the bound listener interface to an IGCClientListener and turns
 * the failure's Error object into plain values.
 */
using Android.Runtime;
using Com.Drarebex.Client;
using GCInterface.Form;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientListener : Java.Lang.Object, IDrareBexClientListener
    {
        private readonly IGCClientListener clientListener;

        public GCClientListener(IGCClientListener listener)
        {
            clientListener = listener;
        }

        public void OnGeolocationAvailable(string data)
        {
            clientListener.OnGeolocationAvailable(data);
        }

        public void OnGeolocationFailed(Error error, string errorMessage)
        {
            // Code, message and retry flag all come from the Error object, and the separate
            // errorMessage argument is not passed on.
            clientListener.OnGeolocationFailed(error.Code, error.Message, error.IsNeedRetry);
        }
    }
}
