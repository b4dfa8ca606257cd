/*
 * Exposes a Java callback for WebView file chooser requests. The implementer gets the chooser
 * parameters and a value callback through which a result can be delivered, and returns a boolean
 * to the Java caller.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Client.Listener {
	/// <summary>
	/// The ValueCallback in the JNI signature has no type argument, so the binding does not check
	/// the type of value passed back. FileChooserParams appears as
	/// WebChromeClient$FileChooserParams in the signature because it is a nested Java class, and as
	/// a nested type in C#.
	/// </summary>
	[Register ("com/mirilor/mobilebase/client/listener/OnShowFileChooserListener", "", "Com.Mirilor.Mobilebase.Client.Listener.IOnShowFileChooserListenerInvoker")]
	public interface IOnShowFileChooserListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.client.listener']/interface[@name='OnShowFileChooserListener']/method[@name='showFileChooser' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.ValueCallback'] and parameter[3][@type='android.webkit.WebChromeClient.FileChooserParams']]"
		[Register ("showFileChooser", "(Landroid/webkit/WebView;Landroid/webkit/ValueCallback;Landroid/webkit/WebChromeClient$FileChooserParams;)Z", "GetShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_Handler:Com.Mirilor.Mobilebase.Client.Listener.IOnShowFileChooserListenerInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		bool ShowFileChooser (global::Android.Webkit.WebView webView, global::Android.Webkit.IValueCallback filePathCallback, global::Android.Webkit.WebChromeClient.FileChooserParams fileChooserParams);
	}
}
