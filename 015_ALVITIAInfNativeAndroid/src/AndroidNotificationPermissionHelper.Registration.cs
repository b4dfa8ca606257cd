using System.Threading.Tasks;
using AndroidX.Activity;
using AndroidX.Activity.Result;
using AndroidX.Activity.Result.Contract;
using AndroidX.Core.App;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Android
{
    public partial class AndroidNotificationPermissionHelper
    {
        /// <summary>
        /// Registers the permission request on the Forms activity; its answer goes to
        /// NotificationPermissionCallback.
        /// </summary>
        public void RegisterActivityResult()
        {
            var activity = (ComponentActivity)Forms.Context;
            _requestPermissionLauncher = activity.RegisterForActivityResult(new ActivityResultContracts.RequestPermission(),
                new PermissionResultCallback(NotificationPermissionCallback));
        }

        public Task<bool> AreNotificationsEnabled()
        {
            return Task.FromResult(NotificationManagerCompat.From(global::Android.App.Application.Context).AreNotificationsEnabled());
        }

        private sealed class PermissionResultCallback : Java.Lang.Object, IActivityResultCallback
        {
            private readonly System.Action<bool> _callback;

            public PermissionResultCallback(System.Action<bool> callback)
            {
                _callback = callback;
            }

            public void OnActivityResult(Java.Lang.Object result)
            {
                _callback(result is Java.Lang.Boolean granted && granted.BooleanValue());
            }
        }
    }
}
