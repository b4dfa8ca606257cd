using ALVITIA.Gaming.Droid;
using ALVITIA.WebViewIntegration;
using Android.Content.PM;
using Android.Webkit;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class PermissionAnswerTests
    {
        private sealed class Page : Java.Lang.Object, GeolocationPermissions.ICallback
        {
            public string Answer;
            public void Invoke(string origin, bool allow, bool retain) => Answer = $"{origin} {allow} {retain}";
        }

        [Fact]
        public void TheAnswerToTheLocationRequestOfAWebPagePromptAnswersThatPageOnce()
        {
            var page = new Page();
            WebViewDroidModule.GeolocationOrigin = "https://id.example";
            WebViewDroidModule.GeolocationCallback = page;
            var activity = new MainActivity();

            activity.OnRequestPermissionsResult(7, new[] { "android.permission.CAMERA" }, new[] { Permission.Granted });
            Assert.Null(page.Answer);
            activity.OnRequestPermissionsResult(8, new[] { "android.permission.ACCESS_FINE_LOCATION", "android.permission.ACCESS_COARSE_LOCATION" },
                new[] { Permission.Denied, Permission.Granted });

            Assert.Equal("https://id.example True False", page.Answer);
            Assert.Null(WebViewDroidModule.GeolocationCallback);
        }
    }
}
