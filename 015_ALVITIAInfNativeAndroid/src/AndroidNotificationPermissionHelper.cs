/*
 * Asks the user for permission to post notifications and returns the answer as a task. A request
 * launches the permission prompt, and the callback completes the waiting task with the granted
 * flag.
 */
using System.Threading.Tasks;
using Android.OS;
using AndroidX.Activity.Result;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Inf.Native.Android
{
    public partial class AndroidNotificationPermissionHelper : INotificationPermissionHelper
    {
        private ActivityResultLauncher _requestPermissionLauncher;
        private TaskCompletionSource<bool> _isGrantedTcs;

        public AndroidNotificationPermissionHelper()
        {
            _isGrantedTcs = new TaskCompletionSource<bool>();
        }

        public async Task<bool> RequestNotificationPermission()
        {
            _requestPermissionLauncher.Launch("android.permission.POST_NOTIFICATIONS");
            return await _isGrantedTcs.Task;
        }

        public Task<bool> CanRequestNotificationPermission()
        {
            // Requesting only applies from API 33 (Tiramisu), where posting notifications became a
            // runtime permission.
            return Task.FromResult(Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu);
        }

        private void NotificationPermissionCallback(bool isGranted)
        {
            // Completes the waiting request, then swaps in a fresh source so that the next request
            // does not return this old answer.
            _isGrantedTcs.TrySetResult(isGranted);
            _isGrantedTcs = new TaskCompletionSource<bool>();
        }
    }
}
