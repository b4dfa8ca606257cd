/*
 * Binds a Java contract of ten void callbacks, one per message kind, and each takes the matching
 * payload class nested in V1Payloads. The kinds cover bridge initialization, geolocation, login
 * and logout, native logging and sharing, and opening an email client, a contact-us screen or a
 * new WebView. A cookie refresh is the last kind. A host implements the interface to react to
 * these messages. Java callers reach a .NET implementation through the invoker type named on each
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Contracts {
	/// <summary>
	/// Each JNI signature names its payload as V1Payloads$Name, which marks a class nested in
	/// V1Payloads, and ends in V, so no callback returns a value to its Java caller. Each connector
	/// names a static handler getter on the invoker type in the MobileBase assembly. Adding or
	/// renaming a method here needs a matching Java method and handler, or Java calls will not
	/// reach the .NET implementation. Implementations must be Java peers because the interface
	/// extends IJavaPeerable.
	/// </summary>
	[Register ("com/mirilor/mobilebase/contracts/WebViewContract", "", "Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker")]
	public interface IWebViewContract : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onBridgeInitialized' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.DKJsBridgeInitialized']]"
		[Register ("onBridgeInitialized", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$DKJsBridgeInitialized;)V", "GetOnBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnBridgeInitialized (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.DKJsBridgeInitialized payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onGeolocateOnApp' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.GeolocateOnApp']]"
		[Register ("onGeolocateOnApp", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$GeolocateOnApp;)V", "GetOnGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnGeolocateOnApp (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.GeolocateOnApp payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onLogin' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.Login']]"
		[Register ("onLogin", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$Login;)V", "GetOnLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnLogin (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Login payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.Logout']]"
		[Register ("onLogout", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$Logout;)V", "GetOnLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnLogout (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Logout payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onNativeLog' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.NativeLog']]"
		[Register ("onNativeLog", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$NativeLog;)V", "GetOnNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnNativeLog (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeLog payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onNativeShare' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.NativeShare']]"
		[Register ("onNativeShare", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$NativeShare;)V", "GetOnNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnNativeShare (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeShare payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onOpenEmailClient' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.OpenEmailClient']]"
		[Register ("onOpenEmailClient", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$OpenEmailClient;)V", "GetOnOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnOpenEmailClient (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenEmailClient payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onOpenNativeContactUs' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.OpenNativeContactUs']]"
		[Register ("onOpenNativeContactUs", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$OpenNativeContactUs;)V", "GetOnOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnOpenNativeContactUs (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNativeContactUs payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onOpenNewWebview' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.OpenNewWebview']]"
		[Register ("onOpenNewWebview", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$OpenNewWebview;)V", "GetOnOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnOpenNewWebview (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNewWebview payloads);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']/method[@name='onRefreshCookies' and count(parameter)=1 and parameter[1][@type='com.mirilor.mobilebase.contracts.V1Payloads.RefreshCookies']]"
		[Register ("onRefreshCookies", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$RefreshCookies;)V", "GetOnRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_Handler:Com.Mirilor.Mobilebase.Contracts.IWebViewContractInvoker, MiriLor.Milarel.Common.Android.MobileBase")]
		void OnRefreshCookies (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.RefreshCookies payloads);
	}
}
