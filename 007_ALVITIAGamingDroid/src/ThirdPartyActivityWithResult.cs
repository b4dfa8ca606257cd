using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;

namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// A screen of another app that the main activity starts for its result (the camera for a web
    /// page's file chooser): Start launches the intent that GetIntent makes under a request code of
    /// its own, and the main activity hands the result of that code back to OnResult.
    /// </summary>
    public abstract class ThirdPartyActivityWithResult
    {
        private static readonly Dictionary<int, ThirdPartyActivityWithResult> Started = new Dictionary<int, ThirdPartyActivityWithResult>();
        private static int _lastRequestCode = 1000;

        private readonly int _requestCode = Interlocked.Increment(ref _lastRequestCode);

        protected abstract Intent GetIntent();

        public abstract void OnResult(Result resultCode, Intent data);

        public void Start()
        {
            var intent = GetIntent();
            lock (Started)
                Started[_requestCode] = this;
            try
            {
                MainActivity.Instance.StartActivityForResult(intent, _requestCode);
            }
            catch
            {
                lock (Started)
                    Started.Remove(_requestCode);
                throw;
            }
        }

        /// <summary>
        /// Hands a result to the screen started under its request code; false when none was.
        /// </summary>
        public static bool HandleResult(int requestCode, Result resultCode, Intent data)
        {
            ThirdPartyActivityWithResult started;
            lock (Started)
            {
                if (!Started.Remove(requestCode, out started))
                    return false;
            }

            started.OnResult(resultCode, data);
            return true;
        }
    }
}
