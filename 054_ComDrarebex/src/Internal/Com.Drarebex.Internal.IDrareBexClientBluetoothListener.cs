using Android.Runtime;

namespace Com.Drarebex.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.internal']/interface[@name='DrareBexClientBluetoothListener']"
	[global::Android.Runtime.Register ("com/drarebex/internal/DrareBexClientBluetoothListener", "", "Com.Drarebex.Internal.IDrareBexClientBluetoothListenerInvoker")]
	public interface IDrareBexClientBluetoothListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/interface[@name='DrareBexClientBluetoothListener']/method[@name='values' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
		[Register ("values", "(Ljava/net/HttpURLConnection;)V", "GetValues_Ljava_net_HttpURLConnection_Handler:Com.Drarebex.Internal.IDrareBexClientBluetoothListenerInvoker, IxtaNor")]
		void Values (global::Java.Net.HttpURLConnection p0);

	}
}
