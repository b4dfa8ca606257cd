// Stand-in for the device's network listener behind Xamarin.Essentials' Connectivity. The
// package's netstandard build has no platform code: the first ConnectivityChanged subscription
// asks the platform for the current access and starts its listener, and both throw. The stand-in
// platform starts that listener as a device does when the app starts: the listener holds its own
// handler, so the app's subscriptions join a running listener, and the host's network is recorded
// as Internet access. The host's network does not change, so no change is reported.
using System;
using System.Reflection;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubConnectivity
    {
        const BindingFlags Private = BindingFlags.Static | BindingFlags.NonPublic;

        /// <summary>Starts the listener, where the app runs with Xamarin.Essentials.</summary>
        public static void Start()
        {
            var connectivity = Type.GetType("Xamarin.Essentials.Connectivity, Xamarin.Essentials");
            var handlers = connectivity?.GetField("ConnectivityChangedInternal", Private);
            if (handlers == null || handlers.GetValue(null) != null)
                return;
            connectivity.GetField("currentAccess", Private).SetValue(null, Enum.Parse(connectivity.Assembly.GetType("Xamarin.Essentials.NetworkAccess"), "Internet"));
            handlers.SetValue(null, Delegate.CreateDelegate(handlers.FieldType, typeof(StubConnectivity).GetMethod(nameof(OnChanged), Private)));
        }

        static void OnChanged(object sender, object e) { }
    }
}
