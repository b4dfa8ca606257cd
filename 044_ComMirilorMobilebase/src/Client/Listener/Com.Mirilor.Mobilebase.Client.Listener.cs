// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase.Client.Listener {

	[Register ("com/mirilor/mobilebase/client/listener/OnPageUpdatedListener", "", "Com.Mirilor.Mobilebase.Client.Listener.IOnPageUpdatedListenerInvoker")]
	public partial interface IOnPageUpdatedListener : IJavaObject, IJavaPeerable {
		[Register ("pageUpdated", "(Landroid/webkit/WebView;)V", "GetPageUpdated_Landroid_webkit_WebView_Handler:Com.Mirilor.Mobilebase.Client.Listener.IOnPageUpdatedListenerInvoker")]
		void PageUpdated (global::Android.Webkit.WebView? view);
	}
}
