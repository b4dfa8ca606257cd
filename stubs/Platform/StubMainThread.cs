// Stand-in for the device's main thread behind Xamarin.Essentials' MainThread. The package's
// netstandard build has no platform code, so asking for the main thread throws. The stand-in
// platform answers with its own main thread (the one Xamarin.Forms' Device dispatches to). The
// package's platform members are replaced at start (Lib.Harmony), as a device's platform code
// would stand there.
using System;
using System.Reflection;
using HarmonyLib;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubMainThread
    {
        static bool _started;

        /// <summary>Answers MainThread's questions and dispatch, where the app runs with Xamarin.Essentials.</summary>
        public static void Start()
        {
            var mainThread = Type.GetType("Xamarin.Essentials.MainThread, Xamarin.Essentials");
            var isMainThread = mainThread?.GetProperty("PlatformIsMainThread", BindingFlags.Static | BindingFlags.NonPublic)?.GetMethod;
            var beginInvoke = mainThread?.GetMethod("PlatformBeginInvokeOnMainThread", BindingFlags.Static | BindingFlags.NonPublic);
            if (isMainThread == null || beginInvoke == null || _started)
                return;
            _started = true;
            var harmony = new Harmony("Xamarin.Forms.Platform.Stub.MainThread");
            harmony.Patch(isMainThread, prefix: new HarmonyMethod(typeof(StubMainThread).GetMethod(nameof(IsMainThread), BindingFlags.Static | BindingFlags.NonPublic)));
            harmony.Patch(beginInvoke, prefix: new HarmonyMethod(typeof(StubMainThread).GetMethod(nameof(BeginInvoke), BindingFlags.Static | BindingFlags.NonPublic)));
        }

        static bool IsMainThread(ref bool __result)
        {
            __result = StubPlatform.IsMainThread;
            return false;
        }

        static bool BeginInvoke(Action action)
        {
            StubPlatform.Post(action);
            return false;
        }
    }
}
