/*
 * Relays IP lookup results from the bound listener interface to an IGCClientIpChangeListener,
 * making one call for each outcome.
 */
using Android.Runtime;
using Com.Drarebex.Client;
using GCInterface.Form;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientIpChangeListener : Java.Lang.Object, IDrareBexClientIpChangeListener
    {
        private readonly IGCClientIpChangeListener nativeListener;

        public GCClientIpChangeListener(IGCClientIpChangeListener listener)
        {
            nativeListener = listener;
        }

        public void OnMyIpSuccess(string ip)
        {
            nativeListener.OnMyIpSuccess(ip);
        }

        /// <summary>
        /// Code, message and timestamp pass through unchanged and in the same order.
        /// </summary>
        public void OnMyIpFailure(int errorCode, string errorMessage, long timestamp)
        {
            nativeListener.OnMyIpFailure(errorCode, errorMessage, timestamp);
        }
    }
}
