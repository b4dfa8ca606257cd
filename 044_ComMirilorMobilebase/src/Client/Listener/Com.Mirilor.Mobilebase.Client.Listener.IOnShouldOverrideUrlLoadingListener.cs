/*
 * Exposes a Java callback that decides on URL loading inside a WebView. The implementer gets the
 * view, the resource request and the client that raised the call, and returns a boolean to the
 * Java caller.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Client.Listener {
	/// <summary>
	/// The JNI signature ends in Z, so the C# bool crosses to Java as a primitive boolean. The
	/// connector string sends Java calls through a static handler on the invoker type in the named
	/// assembly, so renaming either side without the other breaks that dispatch.
	/// </summary>
	[Register ("com/mirilor/mobilebase/client/listener/OnShouldOverrideUrlLoadingListener", "", "Com.Mirilor.Mobilebase.Client.Listener.IOnShouldOverrideUrlLoadingListenerInvoker")]
	public interface IOnShouldOverrideUrlLoadingListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.client.listener']/interface[@name='OnShouldOverrideUrlLoadingListener']/method[@name='shouldOverrideUrlLoading' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.WebResourceRequest'] and parameter[3][@type='android.webkit.WebViewClient']]"
		[Register ("shouldOverrideUrlLoading", "(Landroid/webkit/WebView;Landroid/webkit/WebResourceRequest;Landroid/webkit/WebViewClient;)Z", "GetShouldOverrideUrlLoading_Landroid_webkit_WebView_Landroid_webkit_WebResourceRequest_Landroid_webkit_WebViewClient_Handler:Com.Mirilor.Mobilebase.Client.Listener.IOnShouldOverrideUrlLoadingListenerInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		bool ShouldOverrideUrlLoading (global::Android.Webkit.WebView view, global::Android.Webkit.IWebResourceRequest request, global::Android.Webkit.WebViewClient client);
	}
}
