/*
 * Forwards the geolocation cancellation result from the bound Java listener interface to an
 * IGCClientGeolocationCancellationListener.
 */
using Android.Runtime;
using Com.Drarebex.Client;
using GCInterface.Form;
using Java.Lang;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientGeolocationCancellationListener : Java.Lang.Object,IDrareBexClientGeolocationCancellationListener
    {
        private IGCClientGeolocationCancellationListener internalListener;

        public GCClientGeolocationCancellationListener(IGCClientGeolocationCancellationListener listener)
        {
            internalListener = listener;
        }

        /// <summary>
        /// The flag and string keep their positions and are neither checked nor converted.
        /// </summary>
        public void OnGeolocationCancellationFinished(bool p0, string p1)
        {
            this.internalListener.OnGeolocationCancellationFinished(p0, p1);
        }
    }
}
