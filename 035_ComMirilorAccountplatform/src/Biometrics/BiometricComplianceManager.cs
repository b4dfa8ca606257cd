/*
 * Wraps a Java class that implements the `IBiometricCompliance` binding interface. The Java
 * instance is built from a `SharedPreferencesUtils` wrapper, and it exposes a readable and
 * writable `Context` and an `IsBiometricsAllowed` query. The query takes a context and a
 * `NativeEasyLogin` configuration and returns a `BiometricComplianceState` wrapper. Every member
 * forwards one JNI call through the shared member table, keeping its managed arguments alive until
 * the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceManager']"
[global::Android.Runtime.Register ("com/mirilor/accountplatform/biometrics/BiometricComplianceManager", DoNotGenerateAcw=true)]
public sealed partial class BiometricComplianceManager : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Biometrics.IBiometricCompliance {
	/// <summary>
	/// Member table for this class, created once per type and shared by the constructor, the
	/// property and the method below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/biometrics/BiometricComplianceManager", typeof (global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceManager));
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Wraps an existing Java handle with the given ownership transfer.
	/// </summary>
	internal BiometricComplianceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceManager']/constructor[@name='BiometricComplianceManager' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.util.SharedPreferencesUtils']]"
	[Register (".ctor", "(Lcom/mirilor/accountplatform/util/SharedPreferencesUtils;)V", "")]
	public unsafe BiometricComplianceManager (global::Com.Mirilor.Accountplatform.Util.SharedPreferencesUtils? sharedPreferencesUtils) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already bound means the Java object exists, so no new one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (sharedPreferencesUtils == null ? IntPtr.Zero : sharedPreferencesUtils.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/accountplatform/util/SharedPreferencesUtils;)V", this.GetType (), __args);
			// The peer takes ownership of the new object's reference before the Java constructor
			// runs in `FinishCreateInstance`.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/accountplatform/util/SharedPreferencesUtils;)V", this, __args);
		} finally {
			GC.KeepAlive (sharedPreferencesUtils);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceManager']/method[@name='getContext' and count(parameter)=0]"
	public unsafe global::Android.Content.Context? Context {
		[Register ("getContext", "()Landroid/content/Context;", "")]
		get {
			// Reads the Java object's current context; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setContext", "(Landroid/content/Context;)V", "")] set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null sends a Java null to `setContext`.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setContext.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceManager']/method[@name='isBiometricsAllowed' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.accountplatform.apiclient.configuration.NativeEasyLogin']]"
	[Register ("isBiometricsAllowed", "(Landroid/content/Context;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;)Lcom/mirilor/accountplatform/biometrics/BiometricComplianceState;", "")]
	public unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceState? IsBiometricsAllowed (global::Android.Content.Context? context, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? nativeEasyLogin)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (nativeEasyLogin == null ? IntPtr.Zero : nativeEasyLogin.Handle);
			// Unlike the property calls, this uses `InvokeAbstractObjectMethod`, which looks the
			// method up through the Java object's class instead of calling this class's method
			// nonvirtually.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("isBiometricsAllowed.(Landroid/content/Context;Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;)Lcom/mirilor/accountplatform/biometrics/BiometricComplianceState;", this, __args);
			// Wraps and takes ownership of the returned state reference; a null Java result gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (context);
			// Both arguments stay reachable until the Java call returns, including when it throws.
			GC.KeepAlive (nativeEasyLogin);
		}
	}

}
