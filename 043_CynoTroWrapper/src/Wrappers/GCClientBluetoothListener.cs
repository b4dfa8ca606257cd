/*
 * Adapts Bluetooth callbacks from the bound Java listener interface to an
 * IGCClientBluetoothListener, passing each string argument through unchanged.
 */
using Android.Runtime;
using Com.Drarebex.Client;
using GCInterface.Form;
using Java.Lang;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientBluetoothListener : Java.Lang.Object, IDrareBexClientBluetoothListener
    {
        /// <summary>
        /// Target of every forwarded call, set once in the constructor and used by both callbacks.
        /// </summary>
        private IGCClientBluetoothListener internalListener;
        public GCClientBluetoothListener(IGCClientBluetoothListener listener)
        {
            internalListener = listener;
        }

        public void OnBluetoothDisable(string p)
        {
            this.internalListener.OnBluetoothDisable(p);
        }

        public void OnBluetoothPermissionNotGranted(string p)
        {
            this.internalListener.OnBluetoothPermissionNotGranted(p);
        }
    }
}
