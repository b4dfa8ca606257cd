using ALVITIA.Gaming.Droid;
using ALVITIA.Inf.WebViewIntegration.Droid;
using Android.Webkit;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xunit;

namespace ALVITIA.Tests.Android
{
    /// <summary>
    /// A web page of the Android app asks for the device's location: its web view's chrome client
    /// asks for the location permission, and the device's answer to that request answers the page.
    /// </summary>
    public class PermissionAnswerTests
    {
        // The web page's side of the prompt (the platform web view's callback).
        private sealed class Page : Java.Lang.Object, GeolocationPermissions.ICallback
        {
            public string Answer;
            public void Invoke(string origin, bool allow, bool retain) => Answer = $"{origin} {allow} {retain}";
        }

        // The web page's side of a camera or microphone request (the platform web view's request).
        private sealed class Request : PermissionRequest
        {
            private readonly string[] _resources;
            public string Answer;
            public Request(params string[] resources) : base(System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) => _resources = resources;
            public override string[] GetResources() => _resources;
            public override void Grant(string[] resources) => Answer = "grant " + string.Join(" ", resources);
            public override void Deny() => Answer = "deny";
        }

        /// <summary>
        /// A web page asks for the camera and the microphone: only the camera, which the document
        /// upload uses, is granted, and a page asking for the microphone alone is refused.
        /// </summary>
        [Fact]
        public void AWebPageIsGrantedTheCameraAloneOfWhatItAsksFor()
        {
            var app = MainActivityTests.OnBackend();
            try
            {
                var client = new MyDocUploadFormsWebviewRendererClient(MainActivity.Instance);
                var both = new Request("android.webkit.resource.VIDEO_CAPTURE", "android.webkit.resource.AUDIO_CAPTURE");
                var microphone = new Request("android.webkit.resource.AUDIO_CAPTURE");
                client.OnPermissionRequest(both);
                client.OnPermissionRequest(microphone);

                Assert.Equal("grant android.webkit.resource.VIDEO_CAPTURE", both.Answer);
                Assert.Equal("deny", microphone.Answer);
            }
            finally
            {
                MainActivityTests.Stop(app);
            }
        }

        [Fact]
        public void AWebPagesLocationPromptIsAnsweredOnceByTheDevicesAnswerOrAtOnceWhenGranted()
        {
            var app = MainActivityTests.OnBackend();
            var activity = MainActivity.Instance;
            // The chrome client the app's web view renderer gives each web view.
            var client = new MyDocUploadFormsWebviewRendererClient(activity);
            var asking = new Page();
            var granted = new Page();
            try
            {
                PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
                client.OnGeolocationPermissionsShowPrompt("https://id.example", asking);
                var before = asking.Answer;
                activity.OnRequestPermissionsResult(7, new[] { "android.permission.CAMERA" }, new[] { global::Android.Content.PM.Permission.Granted });
                var afterCamera = asking.Answer;
                activity.OnRequestPermissionsResult(8, new[] { "android.permission.ACCESS_FINE_LOCATION", "android.permission.ACCESS_COARSE_LOCATION" },
                    new[] { global::Android.Content.PM.Permission.Denied, global::Android.Content.PM.Permission.Granted });
                var answered = asking.Answer;
                activity.OnRequestPermissionsResult(9, new[] { "android.permission.ACCESS_FINE_LOCATION" }, new[] { global::Android.Content.PM.Permission.Denied });

                PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
                client.OnGeolocationPermissionsShowPrompt("https://other.example", granted);

                Assert.Null(before);
                Assert.Null(afterCamera);
                Assert.Equal("https://id.example True False", answered);
                Assert.Equal("https://id.example True False", asking.Answer);
                Assert.Equal("https://other.example True False", granted.Answer);
            }
            finally
            {
                PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
                MainActivityTests.Stop(app);
            }
        }
    }
}
