/*
 * Binds a Java listener interface so .NET code can receive a WebView permission request, either by
 * implementing it or by calling a Java implementation through the invoker type named below.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Client.Listener {
	/// <summary>
	/// The interface maps to its Java counterpart by JNI name and extends IJavaPeerable, so every
	/// implementation must be a Java peer. The method's JNI signature ends in V, so the callback
	/// returns nothing to Java.
	/// </summary>
	[Register ("com/mirilor/mobilebase/client/listener/OnPermissionRequestListener", "", "Com.Mirilor.Mobilebase.Client.Listener.IOnPermissionRequestListenerInvoker")]
	public interface IOnPermissionRequestListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.client.listener']/interface[@name='OnPermissionRequestListener']/method[@name='onPermissionRequest' and count(parameter)=1 and parameter[1][@type='android.webkit.PermissionRequest']]"
		[Register ("onPermissionRequest", "(Landroid/webkit/PermissionRequest;)V", "GetOnPermissionRequest_Landroid_webkit_PermissionRequest_Handler:Com.Mirilor.Mobilebase.Client.Listener.IOnPermissionRequestListenerInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnPermissionRequest (global::Android.Webkit.PermissionRequest request);
	}
}
