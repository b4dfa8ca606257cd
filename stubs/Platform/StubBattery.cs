// Stand-in for the device's battery behind Xamarin.Essentials' Battery. The package's netstandard
// build has no platform code, so reading the energy saver status throws. The stand-in platform
// answers it as the host machine is: it runs on mains power with no energy saver, so the status is
// Off. The package's platform getter is replaced at start (Lib.Harmony), as a device's platform
// code would stand there.
using System;
using System.Reflection;
using HarmonyLib;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubBattery
    {
        static bool _started;

        /// <summary>Answers the energy saver status, where the app runs with Xamarin.Essentials.</summary>
        public static void Start()
        {
            var battery = Type.GetType("Xamarin.Essentials.Battery, Xamarin.Essentials");
            var status = battery?.GetProperty("PlatformEnergySaverStatus", BindingFlags.Static | BindingFlags.NonPublic)?.GetMethod;
            if (status == null || _started)
                return;
            _started = true;
            new Harmony("Xamarin.Forms.Platform.Stub").Patch(status, prefix: new HarmonyMethod(typeof(StubBattery).GetMethod(nameof(EnergySaverOff), BindingFlags.Static | BindingFlags.NonPublic)));
        }

        static bool EnergySaverOff(MethodBase __originalMethod, ref object __result)
        {
            __result = Enum.Parse(((MethodInfo)__originalMethod).ReturnType, "Off");
            return false;
        }
    }
}
