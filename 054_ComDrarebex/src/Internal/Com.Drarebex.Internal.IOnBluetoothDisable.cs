using System;
using Android.Runtime;

namespace Com.Drarebex.Internal {
	/// <java-name>
	/// com/drarebex/internal/onBluetoothDisable
	/// </java-name>
	[global::Android.Runtime.Register ("com/drarebex/internal/onBluetoothDisable", "", "Com.Drarebex.Internal.IOnBluetoothDisableInvoker")]
	public interface IOnBluetoothDisable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// BuildConfig
		/// </java-name>
		[global::Android.Runtime.Register ("BuildConfig", "(Ljava/io/InputStream;Lcom/drarebex/client/Error;Ljava/lang/String;Lcom/drarebex/client/getMessage;)Ljava/lang/Object;", "GetBuildConfig_Ljava_io_InputStream_Lcom_drarebex_client_Error_Ljava_lang_String_Lcom_drarebex_client_getMessage_Handler:Com.Drarebex.Internal.IOnBluetoothDisableInvoker, IxtaNor")]
		global::Java.Lang.Object BuildConfig (global::System.IO.Stream p0, global::Com.Drarebex.Client.Error p1, string p2, global::Com.Drarebex.Client.GetMessage p3);

	}
}
