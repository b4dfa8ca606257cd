using System;
using ALVITIA.Gaming;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class AppLifecycleTests
    {
        [Fact]
        public void SleepAndResumeReachTheAppsListeners()
        {
            // The app as the host starts it (its brand config, settings and registrations).
            using var started = new GamingAppOnBackend();
            var app = started.App;
            var slept = 0;
            var resumed = 0;
            var resumeMessages = 0;
            var listener = new object();
            app.AppOnSleep += (sender, e) => slept++;
            EventHandler onResumed = (sender, e) => resumed++;
            App.AppResumed += onResumed;
            SafeMessagingCenter.Subscribe<Application>(listener, MessagingCenterKeys.OnAppResume.ToString(), _ => resumeMessages++);
            try
            {
                started.Driver.Execute("sleep");
                Assert.Equal(1, slept);
                Assert.True(NativeApp.Instance.IsAppBackgrounded);
                Assert.Same(App.DependencyLocator, GamingApp.Instance.DependencyLocator);

                started.Driver.Execute("resume");
                Assert.Equal(1, resumed);
                Assert.Equal(1, resumeMessages);
                Assert.False(NativeApp.Instance.IsAppBackgrounded);
            }
            finally
            {
                App.AppResumed -= onResumed;
                SafeMessagingCenter.Unsubscribe<Application>(listener, MessagingCenterKeys.OnAppResume.ToString());
            }
        }
    }
}
