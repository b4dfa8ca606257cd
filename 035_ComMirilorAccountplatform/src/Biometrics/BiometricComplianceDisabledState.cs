/*
 * Wraps a Java enum whose constants are exposed as static properties, each reading the matching
 * Java static field and returning its managed peer. `ValueOf` and `Values` forward to the enum's
 * static `valueOf` and `values` methods. Instances are only obtained from Java through these
 * members or the internal handle constructor, never created in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']"
[global::Android.Runtime.Register ("com/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState", DoNotGenerateAcw=true)]
public sealed partial class BiometricComplianceDisabledState : global::Java.Lang.Enum {
	/// <summary>
	/// Static member table for the enum class; the static field reads and static method calls below
	/// all go through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState", typeof (global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState));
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
	/// Used when wrapping an enum constant handle that came back from Java.
	/// </summary>
	internal BiometricComplianceDisabledState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;", "")]
	public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState ValueOf (string? value)
	{
		// The name is passed as a Java string; it is deleted in the `finally`.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// Java's `valueOf` looks the constant up by its exact name. A name that matches no
			// constant makes Java throw, and the exception reaches the caller instead of a null
			// result.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;", __args);
			// The `!` asserts non-null, because a successful `valueOf` returns a constant.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;", "")]
	public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState[]? Values ()
	{
		// Converts the returned Java array into a managed array of this enum type. Java's
		// `values()` builds a new array on each call, so changing the result does not affect later
		// calls.
		return (global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState));
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']/field[@name='INVALIDATING_SOFT_LOGOUT_OCCURRED']"
	[Register ("INVALIDATING_SOFT_LOGOUT_OCCURRED")]
	public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState? InvalidatingSoftLogoutOccurred {
		get {
			// Reads the static field on each access and wraps the returned reference; the `!`
			// asserts the constant exists.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState>(_members.StaticFields.GetObjectValue ("INVALIDATING_SOFT_LOGOUT_OCCURRED.Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']/field[@name='TOO_MUCH_TIME_SINCE_LAST_BIOMETRIC_LOGIN']"
	[Register ("TOO_MUCH_TIME_SINCE_LAST_BIOMETRIC_LOGIN")]
	public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState? TooMuchTimeSinceLastBiometricLogin {
		get {
			// Same pattern as the other constants: one static field read per access, with the name
			// and type in the field key string.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState>(_members.StaticFields.GetObjectValue ("TOO_MUCH_TIME_SINCE_LAST_BIOMETRIC_LOGIN.Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']/field[@name='TOO_MUCH_TIME_SINCE_LAST_FULL_LOGIN']"
	[Register ("TOO_MUCH_TIME_SINCE_LAST_FULL_LOGIN")]
	public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState? TooMuchTimeSinceLastFullLogin {
		get {
			// The field key must match the Java constant's name and type descriptor exactly, or
			// the field lookup fails.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState>(_members.StaticFields.GetObjectValue ("TOO_MUCH_TIME_SINCE_LAST_FULL_LOGIN.Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricComplianceDisabledState']/field[@name='UNKNOWN']"
	[Register ("UNKNOWN")]
	public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState? Unknown {
		get {
			// Each access goes back to Java instead of returning a value stored in managed code.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.BiometricComplianceDisabledState>(_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/mirilor/accountplatform/biometrics/BiometricComplianceDisabledState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
