// Stand-in for the device behind Xamarin.Essentials' DeviceInfo. The package's netstandard build
// has no platform code: it answers an unknown platform and throws for the rest. The stand-in
// platform is an Android phone (as Device.RuntimePlatform says), so DeviceInfo answers so, with a
// virtual device's model, maker, name and version, as a device's platform code would (Lib.Harmony).
using System;
using System.Collections.Generic;
using System.Reflection;
using HarmonyLib;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubDevicePlatform
    {
        static bool _started;

        static readonly Dictionary<string, string> Answers = new Dictionary<string, string>
        {
            ["GetPlatform"] = "Android",
            ["GetIdiom"] = "Phone",
            ["GetDeviceType"] = "Virtual",
            ["GetModel"] = "Stand-in",
            ["GetManufacturer"] = "Stand-in",
            ["GetDeviceName"] = "Stand-in",
            ["GetVersionString"] = "10",
        };

        /// <summary>Answers DeviceInfo's questions, where the app runs with Xamarin.Essentials.</summary>
        public static void Start()
        {
            var deviceInfo = Type.GetType("Xamarin.Essentials.DeviceInfo, Xamarin.Essentials");
            if (deviceInfo == null || _started)
                return;
            _started = true;
            var harmony = new Harmony("Xamarin.Forms.Platform.Stub.DeviceInfo");
            foreach (var name in Answers.Keys)
                harmony.Patch(deviceInfo.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic), prefix: new HarmonyMethod(typeof(StubDevicePlatform).GetMethod(nameof(Answer), BindingFlags.Static | BindingFlags.NonPublic)));
        }

        static bool Answer(MethodBase __originalMethod, ref object __result)
        {
            var type = ((MethodInfo)__originalMethod).ReturnType;
            var value = Answers[__originalMethod.Name];
            __result = type == typeof(string) ? value : type.IsEnum ? Enum.Parse(type, value) : type.GetProperty(value).GetValue(null);
            return false;
        }
    }
}
