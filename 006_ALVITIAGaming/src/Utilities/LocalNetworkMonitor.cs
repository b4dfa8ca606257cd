// Stand-in for the platform's network monitor (the Android app's AndroidNetworkMonitor, which
// listens to the device's connectivity service) on a platform without one, such as the host here:
// it reads this machine's network interfaces, which count as an unmetered (Wi-Fi) connection.
using System;
using System.Net.NetworkInformation;
using ALVITIA.Inf.Native.NetworkMonitor;

namespace ALVITIA.Gaming.Utilities
{
    public class LocalNetworkMonitor : INetworkMonitor
    {
        public LocalNetworkMonitor()
        {
            NetworkChange.NetworkAvailabilityChanged += (sender, e) =>
            {
                NetworkStatusChanged?.Invoke();
                NetworkTypeChanged?.Invoke();
                NetworkChanged?.Invoke();
            };
        }

        public bool IsNetworkAvailable => NetworkInterface.GetIsNetworkAvailable();

        public NetworkStatus NetworkStatus => IsNetworkAvailable ? NetworkStatus.NonMetered : NetworkStatus.None;

        public NetworkType NetworkType => IsNetworkAvailable ? NetworkType.WiFi : NetworkType.None;

        public event Action NetworkStatusChanged;
        public event Action NetworkTypeChanged;
        public event Action NetworkChanged;

        public string GetNetworkSubType() => NetworkType.ToString();
    }
}
