// Stand-in for the device behind Xamarin.Essentials' Battery, MainThread, DeviceInfo and Permissions. The
// package's netstandard build has no platform code, so reading the energy saver status, asking for
// the main thread or the device's model throws (its platform is unknown). The stand-in platform
// answers as the host machine is: it runs on mains power with no energy saver (the status is Off),
// its main thread is the one Xamarin.Forms' Device dispatches to, and it is a virtual Android phone
// (as Device.RuntimePlatform says); its permissions answer as the host's permission stand-in
// (Plugin.Permissions' statuses) does. The package's platform members are replaced at start (Lib.Harmony), as a device's
// platform code would stand there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HarmonyLib;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubEssentials
    {
        const BindingFlags Private = BindingFlags.Static | BindingFlags.NonPublic;
        static bool _started;

        /// <summary>What the device's DeviceInfo answers.</summary>
        static readonly Dictionary<string, string> Device = new Dictionary<string, string>
        {
            ["GetPlatform"] = "Android",
            ["GetIdiom"] = "Phone",
            ["GetDeviceType"] = "Virtual",
            ["GetModel"] = "Stand-in",
            ["GetManufacturer"] = "Stand-in",
            ["GetDeviceName"] = "Stand-in",
            ["GetVersionString"] = "10",
        };

        /// <summary>Answers Battery's energy saver status, MainThread and DeviceInfo, where the app runs with Xamarin.Essentials.</summary>
        public static void Start()
        {
            var battery = Type.GetType("Xamarin.Essentials.Battery, Xamarin.Essentials");
            var mainThread = Type.GetType("Xamarin.Essentials.MainThread, Xamarin.Essentials");
            var deviceInfo = Type.GetType("Xamarin.Essentials.DeviceInfo, Xamarin.Essentials");
            if (battery == null || mainThread == null || deviceInfo == null || _started)
                return;
            _started = true;
            var harmony = new Harmony("Xamarin.Forms.Platform.Stub");
            void Replace(MethodBase original, string by) => harmony.Patch(original, prefix: new HarmonyMethod(typeof(StubEssentials).GetMethod(by, Private)));
            Replace(battery.GetProperty("PlatformEnergySaverStatus", Private).GetMethod, nameof(EnergySaverOff));
            Replace(mainThread.GetProperty("PlatformIsMainThread", Private).GetMethod, nameof(IsMainThread));
            Replace(mainThread.GetMethod("PlatformBeginInvokeOnMainThread", Private), nameof(BeginInvoke));
            foreach (var question in Device.Keys)
                Replace(deviceInfo.GetMethod(question, Private), nameof(DeviceAnswer));
            var permission = Type.GetType("Xamarin.Essentials.Permissions+BasePlatformPermission, Xamarin.Essentials");
            Replace(permission.GetMethod("CheckStatusAsync"), nameof(PermissionAnswer));
            Replace(permission.GetMethod("RequestAsync"), nameof(PermissionAnswer));
        }

        /// <summary>
        /// A permission is granted where the host's permission stand-in grants the one of that name
        /// (PLUGIN_PERMISSIONS_GRANTED), else denied; no prompt is shown, so a request answers with
        /// the status as it stands.
        /// </summary>
        static bool PermissionAnswer(object __instance, ref object __result)
        {
            var statuses = (IDictionary)Type.GetType("Plugin.Permissions.PermissionsImplementation, Plugin.Permissions")?.GetProperty("Statuses").GetValue(null);
            var granted = statuses?.Keys.Cast<object>().Any(key => key.ToString() == __instance.GetType().Name && statuses[key].ToString() == "Granted") == true;
            var status = Type.GetType("Xamarin.Essentials.PermissionStatus, Xamarin.Essentials");
            __result = typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(status).Invoke(null, new[] { Enum.Parse(status, granted ? "Granted" : "Denied") });
            return false;
        }

        static bool DeviceAnswer(MethodBase __originalMethod, ref object __result)
        {
            var type = ((MethodInfo)__originalMethod).ReturnType;
            var value = Device[__originalMethod.Name];
            __result = type == typeof(string) ? value : type.IsEnum ? Enum.Parse(type, value) : type.GetProperty(value).GetValue(null);
            return false;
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
