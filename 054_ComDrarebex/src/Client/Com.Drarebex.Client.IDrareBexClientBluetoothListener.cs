using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Drarebex.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientBluetoothListener']"
	[Register ("com/drarebex/client/DrareBexClientBluetoothListener", "", "Com.Drarebex.Client.IDrareBexClientBluetoothListenerInvoker")]
	public interface IDrareBexClientBluetoothListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientBluetoothListener']/method[@name='onBluetoothDisable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onBluetoothDisable", "(Ljava/lang/String;)V", "GetOnBluetoothDisable_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientBluetoothListenerInvoker, IxtaNor")]
		void OnBluetoothDisable (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientBluetoothListener']/method[@name='onBluetoothPermissionNotGranted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onBluetoothPermissionNotGranted", "(Ljava/lang/String;)V", "GetOnBluetoothPermissionNotGranted_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientBluetoothListenerInvoker, IxtaNor")]
		void OnBluetoothPermissionNotGranted (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientDeviceConfigListener']"
	[Register ("com/drarebex/client/DrareBexClientDeviceConfigListener", "", "Com.Drarebex.Client.IDrareBexClientDeviceConfigListenerInvoker")]
	public interface IDrareBexClientDeviceConfigListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientDeviceConfigListener']/method[@name='onLocationServicesDisabled' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.drarebex.client.DrareBexClientLocationServiceType&gt;']]"
		[Register ("onLocationServicesDisabled", "(Ljava/util/Set;)Z", "GetOnLocationServicesDisabled_Ljava_util_Set_Handler:Com.Drarebex.Client.IDrareBexClientDeviceConfigListenerInvoker, IxtaNor")]
		bool OnLocationServicesDisabled (global::System.Collections.Generic.ICollection<global::Com.Drarebex.Client.DrareBexClientLocationServiceType> p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientGeolocationCancellationListener']"
	[Register ("com/drarebex/client/DrareBexClientGeolocationCancellationListener", "", "Com.Drarebex.Client.IDrareBexClientGeolocationCancellationListenerInvoker")]
	public interface IDrareBexClientGeolocationCancellationListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientGeolocationCancellationListener']/method[@name='onGeolocationCancellationFinished' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("onGeolocationCancellationFinished", "(ZLjava/lang/String;)V", "GetOnGeolocationCancellationFinished_ZLjava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientGeolocationCancellationListenerInvoker, IxtaNor")]
		void OnGeolocationCancellationFinished (bool p0, string p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientIpChangeListener']"
	[Register ("com/drarebex/client/DrareBexClientIpChangeListener", "", "Com.Drarebex.Client.IDrareBexClientIpChangeListenerInvoker")]
	public interface IDrareBexClientIpChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientIpChangeListener']/method[@name='onMyIpFailure' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("onMyIpFailure", "(ILjava/lang/String;J)V", "GetOnMyIpFailure_ILjava_lang_String_JHandler:Com.Drarebex.Client.IDrareBexClientIpChangeListenerInvoker, IxtaNor")]
		void OnMyIpFailure (int p0, string p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientIpChangeListener']/method[@name='onMyIpSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onMyIpSuccess", "(Ljava/lang/String;)V", "GetOnMyIpSuccess_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientIpChangeListenerInvoker, IxtaNor")]
		void OnMyIpSuccess (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientListener']"
	[Register ("com/drarebex/client/DrareBexClientListener", "", "Com.Drarebex.Client.IDrareBexClientListenerInvoker")]
	public interface IDrareBexClientListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientListener']/method[@name='onGeolocationAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGeolocationAvailable", "(Ljava/lang/String;)V", "GetOnGeolocationAvailable_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientListenerInvoker, IxtaNor")]
		void OnGeolocationAvailable (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientListener']/method[@name='onGeolocationFailed' and count(parameter)=2 and parameter[1][@type='com.drarebex.client.Error'] and parameter[2][@type='java.lang.String']]"
		[Register ("onGeolocationFailed", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V", "GetOnGeolocationFailed_Lcom_drarebex_client_Error_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientListenerInvoker, IxtaNor")]
		void OnGeolocationFailed (global::Com.Drarebex.Client.Error p0, string p1);

	}

	/// <summary>
	/// <para>Implement this interface in order to receive logs about the progress of the process and errors </para>
	/// </summary>
	/// <java-name>
	/// com/drarebex/client/DrareBexClientLogListener
	/// </java-name>
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/drarebex/client/DrareBexClientLogListener", "", "Com.Drarebex.Client.IDrareBexClientLogListenerInvoker")]
	public interface IDrareBexClientLogListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <java-name>
		/// onLogUpdated
		/// </java-name>
		[global::Android.Runtime.Register ("onLogUpdated", "(Lcom/drarebex/client/DrareBexClientLogListener$LogLevel;Ljava/lang/String;)V", "GetOnLogUpdated_Lcom_drarebex_client_DrareBexClientLogListener_LogLevel_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientLogListenerInvoker, IxtaNor")]
		void OnLogUpdated (global::Com.Drarebex.Client.DrareBexClientLogListenerLogLevel p0, string p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientStopUpdatingListener']"
	[Register ("com/drarebex/client/DrareBexClientStopUpdatingListener", "", "Com.Drarebex.Client.IDrareBexClientStopUpdatingListenerInvoker")]
	public interface IDrareBexClientStopUpdatingListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientStopUpdatingListener']/method[@name='onStopUpdating' and count(parameter)=2 and parameter[1][@type='com.drarebex.client.Error'] and parameter[2][@type='java.lang.String']]"
		[Register ("onStopUpdating", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V", "GetOnStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientStopUpdatingListenerInvoker, IxtaNor")]
		void OnStopUpdating (global::Com.Drarebex.Client.Error p0, string p1);

	}
}
