/*
 * Converts the stop-updating callback into an IGCCLientStopUpdatingListener call carrying a code,
 * a message and a retry flag.
 */
using Android.Runtime;
using Com.Drarebex.Client;
using GCInterface.Form;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientStopUpdateListener : Java.Lang.Object, IDrareBexClientStopUpdatingListener
    {
        private readonly IGCCLientStopUpdatingListener internalListener;
        public GCClientStopUpdateListener(IGCCLientStopUpdatingListener listener)
        {
            internalListener = listener;
        }

        public void OnStopUpdating(Error err, string p1)
        {
            // A null Error, or one whose Code equals Error.None.Code, counts as success; that
            // branch sends the None code with p1 as the message and false for retry.
            if (err != null && err.Code != Error.None.Code)
            {
                this.internalListener.OnStopUpdating(err.Code, err.Message, err.IsNeedRetry);
            }
            else
            {
                this.internalListener.OnStopUpdating(Error.None.Code, p1, false);
            }
        }
    }
}
