/*
 * Delivers WebView errors to .NET as a single WebviewError object from the results package, with
 * no return value.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Client.Listener {
	/// <summary>
	/// Java calls reach an implementation through the handler named in the connector. The interface
	/// and its WebviewError parameter are both Java peer types, so each instance refers to an
	/// object on the Java side.
	/// </summary>
	[Register ("com/mirilor/mobilebase/client/listener/OnWebViewErrorListener", "", "Com.Mirilor.Mobilebase.Client.Listener.IOnWebViewErrorListenerInvoker")]
	public interface IOnWebViewErrorListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.client.listener']/interface[@name='OnWebViewErrorListener']/method[@name='webViewError' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.results.WebviewError']]"
		[Register ("webViewError", "(Lcom/mirilor/mobilebase/results/WebviewError;)V", "GetWebViewError_Lcom_mirilor_mobilebase_results_WebviewError_Handler:Com.Mirilor.Mobilebase.Client.Listener.IOnWebViewErrorListenerInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void WebViewError (global::Com.Mirilor.Mobilebase.Results.WebviewError error);
	}
}
