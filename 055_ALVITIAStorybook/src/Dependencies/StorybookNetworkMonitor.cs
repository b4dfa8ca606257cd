/*
 * A network monitor whose properties keep their default values, because nothing assigns them, so
 * IsNetworkAvailable reads false. Its change events are never raised, and GetNetworkSubType
 * returns null.
 */
using System;
using ALVITIA.Inf.Native.NetworkMonitor;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookNetworkMonitor : INetworkMonitor
    {
        public bool IsNetworkAvailable { get; }
        public NetworkStatus NetworkStatus { get; }
        public NetworkType NetworkType { get; }
        public event Action NetworkStatusChanged;
        public event Action NetworkTypeChanged;
        public event Action NetworkChanged;

        public string GetNetworkSubType()
        {
            return null;
        }
    }
}
