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

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientStopUpdatingListener']"
	[Register ("com/drarebex/client/DrareBexClientStopUpdatingListener", "", "Com.Drarebex.Client.IDrareBexClientStopUpdatingListenerInvoker")]
	public interface IDrareBexClientStopUpdatingListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.client']/interface[@name='DrareBexClientStopUpdatingListener']/method[@name='onStopUpdating' and count(parameter)=2 and parameter[1][@type='com.drarebex.client.Error'] and parameter[2][@type='java.lang.String']]"
		[Register ("onStopUpdating", "(Lcom/drarebex/client/Error;Ljava/lang/String;)V", "GetOnStopUpdating_Lcom_drarebex_client_Error_Ljava_lang_String_Handler:Com.Drarebex.Client.IDrareBexClientStopUpdatingListenerInvoker, IxtaNor")]
		void OnStopUpdating (global::Com.Drarebex.Client.Error p0, string p1);

	}
}
