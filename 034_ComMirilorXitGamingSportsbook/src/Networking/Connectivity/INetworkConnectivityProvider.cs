/*
 * Gives .NET code two views of network connectivity from a Java provider: a single read of the
 * current status, and a Kotlin Flow of statuses that is consumed over time.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/interface[@name='NetworkConnectivityProvider']"
	[Register("com/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProviderInvoker")]
	public partial interface INetworkConnectivityProvider : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Unlike the nullable properties elsewhere in this binding, this one is declared without a
		/// nullable marker, so callers use the result directly. Each read calls
		/// getCurrentNetworkStatus, so the value is current as of that call.
		/// </summary>
		global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.NetworkStatus CurrentNetworkStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/interface[@name='NetworkConnectivityProvider']/method[@name='getCurrentNetworkStatus' and count(parameter)=0]"
			[Register("getCurrentNetworkStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkStatus;", "GetGetCurrentNetworkStatusHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
			get;
		}

		/// <summary>
		/// Returns a kotlinx.coroutines Flow object rather than a status. Statuses are obtained by
		/// collecting it, and Flow.collect is a suspend function, so calling it from .NET takes a
		/// Continuation. Inside this interface a bare NetworkStatus names this property, so the
		/// status type has to be written with its global:: path.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IFlow NetworkStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/interface[@name='NetworkConnectivityProvider']/method[@name='getNetworkStatus' and count(parameter)=0]"
			[Register("getNetworkStatus", "()Lkotlinx/coroutines/flow/Flow;", "GetGetNetworkStatusHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
			get;
		}

	}
}
