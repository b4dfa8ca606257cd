// Stand-in for the device behind Xamarin.Essentials' Battery and MainThread. The package's
// netstandard build has no platform code, so reading the energy saver status or asking for the
// main thread throws. The stand-in platform answers as the host machine is: it runs on mains power
// with no energy saver (the status is Off), and its main thread is the one Xamarin.Forms' Device
// dispatches to. The package's platform members are replaced at start (Lib.Harmony), as a device's
// platform code would stand there.
using System;
using System.Reflection;
using HarmonyLib;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubEssentials
    {
        const BindingFlags Private = BindingFlags.Static | BindingFlags.NonPublic;
        static bool _started;

        /// <summary>Answers Battery's energy saver status and MainThread, where the app runs with Xamarin.Essentials.</summary>
        public static void Start()
        {
            var battery = Type.GetType("Xamarin.Essentials.Battery, Xamarin.Essentials");
            var mainThread = Type.GetType("Xamarin.Essentials.MainThread, Xamarin.Essentials");
            if (battery == null || mainThread == null || _started)
                return;
            _started = true;
            var harmony = new Harmony("Xamarin.Forms.Platform.Stub");
            void Replace(MethodBase original, string by) => harmony.Patch(original, prefix: new HarmonyMethod(typeof(StubEssentials).GetMethod(by, Private)));
            Replace(battery.GetProperty("PlatformEnergySaverStatus", Private).GetMethod, nameof(EnergySaverOff));
            Replace(mainThread.GetProperty("PlatformIsMainThread", Private).GetMethod, nameof(IsMainThread));
            Replace(mainThread.GetMethod("PlatformBeginInvokeOnMainThread", Private), nameof(BeginInvoke));
        }

        static bool EnergySaverOff(MethodBase __originalMethod, ref object __result)
        {
            __result = Enum.Parse(((MethodInfo)__originalMethod).ReturnType, "Off");
            return false;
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
