// Stand-in for the Mono.Android connectivity members that the app's own Android code calls:
// network callbacks, network requests, intent filters and broadcasts. Callbacks, requests and
// filters can be made and subclassed on the managed side, and a receiver is registered but never
// called (no system broadcast is sent here); each other member that would reach Java throws
// JniUnavailableException, as there is no Android runtime here.
using System.Collections.Generic;
using Java.Interop;

namespace Android.Content
{
	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();
		public IntentFilter () { }
		public void AddAction (string action) => actions.Add (action);
		public bool HasAction (string action) => actions.Contains (action);
	}

	public abstract partial class Context
	{
		// No system broadcast is sent on this device, so a receiver is registered and never called.
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => null;
		public virtual void SendBroadcast (Intent intent) => throw new JniUnavailableException ("Context.SendBroadcast");
	}
}

namespace Android.Net
{
	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
		Ethernet = 9,
	}

	public sealed partial class ConnectivityManager
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

		public void RegisterNetworkCallback (NetworkRequest request, NetworkCallback networkCallback) => throw new JniUnavailableException ("ConnectivityManager.RegisterNetworkCallback");
		public void UnregisterNetworkCallback (NetworkCallback networkCallback) => throw new JniUnavailableException ("ConnectivityManager.UnregisterNetworkCallback");

		public partial class NetworkCallback
		{
			public NetworkCallback () { }
			public virtual void OnAvailable (Network network) { }
			public virtual void OnLost (Network network) { }
			public virtual void OnCapabilitiesChanged (Network network, NetworkCapabilities networkCapabilities) { }
			public virtual void OnUnavailable () { }
			public virtual void OnLinkPropertiesChanged (Network network, LinkProperties linkProperties) { }
			public virtual void OnLosing (Network network, int maxMsToLive) { }
		}
	}

	public partial class NetworkInfo
	{
		public virtual bool IsConnected => throw new JniUnavailableException ("NetworkInfo.IsConnected");
		public virtual ConnectivityType Type => throw new JniUnavailableException ("NetworkInfo.Type");
	}

	public partial class Network : Java.Lang.Object
	{
	}

	public sealed partial class NetworkCapabilities : Java.Lang.Object
	{
	}

	public sealed partial class LinkProperties : Java.Lang.Object
	{
	}

	public partial class NetworkRequest : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public Builder () { }
			public virtual NetworkRequest Build () => new NetworkRequest ();
		}
	}
}
