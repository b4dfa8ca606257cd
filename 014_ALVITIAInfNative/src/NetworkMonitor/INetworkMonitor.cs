/*
 * Reports network availability, status and type, with separate change events for status, type and
 * the network in general, plus a subtype string.
 */
using System;

namespace ALVITIA.Inf.Native.NetworkMonitor
{
	public interface INetworkMonitor
	{
		bool IsNetworkAvailable { get; }
		NetworkStatus NetworkStatus { get; }
		NetworkType NetworkType { get; }
		event Action NetworkStatusChanged;
		event Action NetworkTypeChanged;
		event Action NetworkChanged;
		string GetNetworkSubType();
	}
}
