using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Xamarin.Essentials;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Helpers;

namespace ALVITIA.Native.Utilities
{
    public static class DeviceUtil
    {
        public static bool IsTablet => Device.Idiom == TargetIdiom.Tablet;

        /// <summary>
        /// 768 is the screen width of an iPad in points
        /// This makes this a more reliable check for tablet
        /// since scaling might be turned on on the iPad
        /// </summary>
        public static bool IsTabletWidth => AppHelper.ScreenSize.Width >= StandardTabletWidth;

        /// <summary>
        /// 768 is the screen width of an iPad in points
        /// Good to know when a mobile browser can expect the
        /// full desktop layout to show up
        /// </summary>
        public static double StandardTabletWidth => 768;

        /// <summary>
        /// Thresholds on screen height: above 700 is Large, above 600 up to 700 is Medium (e.g.
        /// 667), above 0 up to 600 is Small, and zero or below is Invalid.
        /// </summary>
        public static DeviceSize GetDeviceSize()
        {
            double displayHeight = Inf.Native.Helpers.AppHelper.ScreenSize.Height;

            if (displayHeight > 700)
            {
                return DeviceSize.Large;
            }
            else if (displayHeight > 600)
            {
                return DeviceSize.Medium;
            }
            else if (displayHeight > 0)
            {
                return DeviceSize.Small;
            }
            else
            {
                return DeviceSize.Invalid;
            }
        }

        /// <summary>
        /// Public and writable, so the display source can be replaced by assignment.
        /// </summary>
        public static IDeviceDisplay DeviceDisplay = new DKDeviceDisplay();

        public static IPAddress IpAddress
        {
            get
            {
                // Enumerates interfaces on every read and takes the first IPv4 address of each
                // usable one.
                var list = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(NetworkInterfaceHasUsableIP)
                    .Select(i => i.GetIPProperties().UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)?.Address)
                    .Where(address => address != null);

                // The last qualifying interface wins. Last throws InvalidOperationException when
                // no interface has an IPv4 address.
                return list.Last();
            }
        }

        private static bool NetworkInterfaceHasUsableIP(NetworkInterface networkInterface)
        {
            var isUsable = true;

            // On Android only Wi-Fi or Ethernet interfaces count, matched by type or by a wlan/eth
            // name prefix. Other platforms accept any type here.
            if (Device.RuntimePlatform == Device.Android)
            {
                isUsable = networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211
                           || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet
                           || networkInterface.Name.StartsWith("wlan")
                           || networkInterface.Name.StartsWith("eth");
            }

            // Loopback interfaces and interfaces that are not up are excluded on every platform.
            return isUsable
                   && networkInterface.OperationalStatus == OperationalStatus.Up
                   && networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback;
        }
    }
}
