using ALVITIA.Gaming;
using ALVITIA.Gaming.Droid;
using ALVITIA.Gaming.Droid.Networking;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Tests.Gaming;
using System;
using System.Linq;
using Dorvitro.Hosting;
using Dorvitro.Hosting.Android;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Droid.DependencyServices;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class MainActivityTests
    {
        private sealed class Chooser : Java.Lang.Object, global::Android.Webkit.IValueCallback
        {
            public readonly System.Collections.Generic.List<Java.Lang.Object> Answers = new();
            public void OnReceiveValue(Java.Lang.Object value) => Answers.Add(value);
        }

        /// <summary>
        /// The Android app started as the host's android start starts it (Android creating the
        /// activity), on the settings the host hands in, pointed at a backend replacement of its
        /// own; stop it with Stop.
        /// </summary>
        internal static GamingAppOnBackend OnBackend() => new GamingAppOnBackend(start: () =>
        {
            Application.Current = null;
            return (App)ALVITIA.Host.Program.Create("android");
        });

        // Android hands a started screen's result to the activity that started it.
        private static void Return(MainActivity activity, int requestCode, global::Android.App.Result result) =>
            typeof(MainActivity).GetMethod("OnActivityResult", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(activity, new object[] { requestCode, result, null });

        // The activity's app is stopped as a closed app is, and the activity registers Android's
        // alert and window services process-wide; later tests run on the host's platform, so they
        // are taken out again.
        internal static void Stop(GamingAppOnBackend app)
        {
            app.Dispose();
            const System.Reflection.BindingFlags Static = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            var implementations = (System.Collections.IDictionary)typeof(DependencyService).GetField("DependencyImplementations", Static).GetValue(null);
            var types = (System.Collections.Generic.List<System.Type>)typeof(DependencyService).GetField("DependencyTypes", Static).GetValue(null);
            foreach (var service in new[] { typeof(ALVITIA.Inf.Native.Interfaces.IAlertService), typeof(ALVITIA.Native.Interfaces.IWindowService) })
            {
                implementations.Remove(service);
                types.Remove(service);
            }
        }

        [Fact]
        public void AWebPageFileChooserGetsThePickersAnswerOnceAndANewRequestAnswersThePendingOne()
        {
            var app = OnBackend();
            var activity = MainActivity.Instance;
            var first = new Chooser();
            var second = new Chooser();
            try
            {
                ALVITIA.Inf.WebViewIntegration.Droid.MyDocUploadFormsWebviewRendererClient.OnFileChooser(null, first);
                ALVITIA.Inf.WebViewIntegration.Droid.MyDocUploadFormsWebviewRendererClient.OnFileChooser(null, second);
                Return(activity, activity.StartedForResult[1].RequestCode, global::Android.App.Result.Canceled);
                Return(activity, activity.StartedForResult[0].RequestCode, global::Android.App.Result.Ok);

                Assert.Equal("android.intent.action.GET_CONTENT", activity.StartedForResult[1].Intent.Action);
                Assert.Equal(new Java.Lang.Object[] { null }, first.Answers);
                Assert.Equal(new Java.Lang.Object[] { null }, second.Answers);
            }
            finally
            {
                Stop(app);
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task FirstStartCreatesTheGamingAppWithTheAndroidImplementations()
        {
            var app = OnBackend();
            try
            {
                Assert.Same(app.App, Application.Current);
                Assert.IsType<MainActivity>(MainActivity.Instance);
                Assert.Same(MainActivity.Instance, Forms.Context);
                Assert.IsType<AndroidGameHost>(App.DependencyLocator.Get<IGameHost>());
                Assert.IsType<DroidGamingNetworkEngine>(App.DependencyLocator.Get<IGamingNetworkEngine>());
                Assert.IsType<DroidBrazeService>(App.DependencyLocator.Get<IBrazeService>());
                Assert.IsType<FendeFen.EventTracker.Android.DroidDeviceFingerprinter>(App.DependencyLocator.Get<FendeFen.EventTracker.Xamarin.IDeviceFingerprinter>());
                Assert.IsType<ALVITIA.Casino.Android.Xit.XitCasinoConfigProvider>(App.DependencyLocator.Get<Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider>());
                Assert.IsType<ALVITIA.Native.Android.Glide.GlideImageService>(ALVITIA.Native.ImageLoading.ImageService.Instance);
                Assert.IsType<ALVITIA.Gaming.Droid.Utilities.AndroidAppOpener>(App.DependencyLocator.Get<ALVITIA.Inf.Native.IAppOpener>());
                Assert.IsType<ALVITIA.Casino.Android.Configurations.AndroidCasinoConfiguration>(App.DependencyLocator.Get<ALVITIA.Casino.ICasinoConfiguration>());
                Assert.IsType<AndroidKeyboardHelper>(App.DependencyLocator.Get<ALVITIA.Native.Interfaces.IKeyboardHelper>());
                Assert.IsType<ALVITIA.Casino.Android.AndroidHWSLocalGameManager>(App.DependencyLocator.Get<ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager.IHWSLocalGameManager>());
                Assert.IsType<ALVITIA.Native.Android.Utilities.AndroidTouchFeedbackService>(App.DependencyLocator.Get<ALVITIA.Native.Interfaces.ITouchFeedbackService>());
                // No connectivity service answers here, so the monitor reports no details.
                Assert.Null(App.DependencyLocator.Get<INetworkStatusMonitor>().GetNetworkDetails());
                // The home page shows the feed and the product tabs that the device's remote config turns on.
                app.Driver.Start();
                Assert.True(await HeaderTests.Eventually(() => new[] { "\"CASINO\"", "\"POKER\"", "\"POOLS\"", "\"featured\"" }.All(app.Driver.ShowNow().Contains)), app.Driver.Show());
            }
            finally
            {
                Stop(app);
            }
        }
    }
}
